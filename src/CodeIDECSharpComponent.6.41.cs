/*
 * Part of a Grasshopper component that compiles C# scripts with Roslyn, split into small static
 * steps. The steps share all working state through ref parameters. Each step reports its outcome
 * as an integer written into a, and sometimes also into b and c; every step that returns a value
 * returns only a default. Steps with identical parameter lists work on the same variables, so one
 * fills a value and a later one tests it: an assembly path stored in l is then checked with
 * File.Exists, and a line array in n is walked by an index o that one step zeros and another
 * advances. The Roslyn path builds ScriptOptions from references held by the component, compiles
 * the component's script text, collects its diagnostics and turns them into a string that is
 * handed back to the component.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp;

using GH_IO;
using Grasshopper.Kernel;


namespace GhostWriter
{
  public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {


    /// <summary>
    /// Sets only the code 355; no other argument is read or written.
    /// </summary>
    private static void FixedSizeArrayListNewPermissionElement(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be
    )
    {
      a = 355;
    }

    private static string TYPEFLAGFCONTROLTargetScheduler(ref int a, ref int b, ref int c, Exception d, ref GhostWriter.CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z
    )
    {
      // Advances enumerator k and encodes whether it produced an item: 273 when MoveNext succeeds
      // (1 * -2 + 275), 275 once the list is exhausted. List<string>.Enumerator is a struct, so k
      // arrives by ref and the advance is kept in the caller's copy, where
      // JulianEragetMaxGeneration later reads Current.
      int num = ((k.MoveNext() ? 1 : 0) * -2 + 275);
      a = num;
      string result = default(string);
      return result;
    }

    private static void StrongNameKeyInstallIntToString(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be
    )
    {
      // References come from the component's VARFLAGFDEFAULTBINDRemoveAuditRuleSpecific member, so
      // the script is compiled against whatever that member holds at this moment.
      aw = Microsoft.CodeAnalysis.Scripting.ScriptOptions.Default.WithReferences(be.VARFLAGFDEFAULTBINDRemoveAuditRuleSpecific);
      // Creates the script from the component's ParamNamesHashMembershipCondition text with object
      // as the return type; creating it does not run it, and the next line only asks for its
      // compilation.
      ax = Microsoft.CodeAnalysis.CSharp.Scripting.CSharpScript.Create<object>(be.ParamNamesHashMembershipCondition, aw, null, null);
      var compilation = ((Microsoft.CodeAnalysis.Scripting.Script)ax).GetCompilation();
      ay = default(CancellationToken);
      // A default token means the diagnostic pass cannot be cancelled; the array holds every
      // diagnostic of the compilation, warnings as well as errors, and stays in az for later
      // steps.
      az = compilation.GetDiagnostics(ay);
      ba = be.DefaultGrantSetImportAsX(az);
      // A null or empty text in ba gives 375, any other text gives 374.
      a = (string.IsNullOrEmpty(ba) ? 1 : 0) + 374;
    }

    private static List<string> getStructuralEqualityComparerdefaultPermissionSetID(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s
    )
    {
      // Tests the path that CompressedStackRunDataCPlusPlus stores in l: an existing file gives
      // 94, a missing one 97 (1 * 3 + 94). A null or empty l also gives 97, since File.Exists
      // returns false for those rather than throwing.
      a = (File.Exists(l) ? 0 : 1) * 3 + 94;
      List<string> result = default(List<string>);
      return result;
    }

    private static void InheritableCheckAssertion(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z
    )
    {
      // Sets only the code 458; none of the XML arguments are touched.
      a = 458;
    }

    private static void SinkProviderDataSecurityRuntime(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be
    )
    {
      // Passes ba, the text that StrongNameKeyInstallIntToString builds from the compilation
      // diagnostics, to the component; if that step has not run, ba is whatever the caller last
      // stored.
      be.INVOCATIONFLAGSRISKYMETHODgetProperty(ba);

      // Writes 4 into b and 380 into c, leaving a unchanged.
      b = 4;
      c = 380;
    }

    private static List<string> CompressedStackRunDataCPlusPlus(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s
    )
    {
      // Takes the on-disk location of the assembly that defines Rhino.Geometry.Curve.
      // Assembly.Location is an empty string for an assembly loaded from bytes, and the
      // File.Exists test in getStructuralEqualityComparerdefaultPermissionSetID then reports it as
      // missing.
      string tempFileName = typeof(Rhino.Geometry.Curve).Assembly.Location;
      l = tempFileName;

      a = 91;
      List<string> result = default(List<string>);
      return result;
    }

    private static string JulianEragetMaxGeneration(ref int a, ref int b, ref int c, Exception d, ref GhostWriter.CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z
    )
    {
      // Reads the path at the current position of k, so k must already have been advanced by a
      // successful MoveNext, as in TYPEFLAGFCONTROLTargetScheduler. Before the first MoveNext or
      // past the end, Current is null and File.ReadAllLines throws.
      string text = k.Current;

      // The whole file is loaded at once; a missing or unreadable file throws here instead of
      // being reported through a.
      string[] chatLines = File.ReadAllLines(text);

      var list = new List<string>();
      l = list;

      var list2 = new List<string>();
      m = list2;

      // Stores the lines in n with o set to 0 as the index that
      // GetCustomAttributesRegistryAccessRule advances. l and m get fresh empty lists, so nothing
      // from a previous file carries over.
      string[] array = chatLines;
      n = array;
      int num = 0;
      o = num;
      a = 252;
      string result = default(string);
      return result;
    }

    private static bool RuntimeClassIActivator(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string h, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m
    )
    {
      // Makes e absolute and strips trailing separators of either kind, so C:\Scripts\ and
      // C:\Scripts compare the same; a null or empty e makes GetFullPath throw.
      string fullPath = Path.GetFullPath(e);
      string directoryPath = fullPath.TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar });

      f = directoryPath;
      // m is resolved the same way and kept in h; only its parent directory is compared, so only
      // files directly inside e can match.
      string fullTempPath = Path.GetFullPath(m);
      h = fullTempPath;

      // Gives 18 when m sits directly inside e, ignoring case, and 17 otherwise. Example: with e =
      // C:\Scripts\, m = C:\scripts\t.cs gives 18, while m = C:\Scripts\sub\t.cs gives 17 because
      // its parent is C:\Scripts\sub. For a root path, GetDirectoryName returns null, the ?. keeps
      // it null and the result is 17.
      a = ((string.Equals(Path.GetDirectoryName(fullTempPath)?.TrimEnd(new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar }), directoryPath, StringComparison.OrdinalIgnoreCase)) ? 18 : 17);

      return default(bool);
    }

    private static void ValueTuplegetDeviceClaimsd(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be
    )
    {
      // Pre-increments ac, then tests it against the component's AsyncTaskCachesetOffsetHigh list:
      // 330 while ac is still a valid index, 335 once it reaches Count (5 + 330). Example with
      // three entries: ac moving to 1 or 2 gives 330, and moving to 3 gives 335.
      int num = ac + 1;
      ac = num;
      int num2 = ((ac < be.AsyncTaskCachesetOffsetHigh.Count) ? 1 : 0);
      int num3 = ((num2 == 0) ? 5 : 0) + 330;
      a = num3;
    }

    private static string getCounterSetSectionaddProgressChanged(ref int a, ref int b, ref int c, Exception d, ref GhostWriter.CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z
    )
    {
      // Builds y from the items of HashSet i, then one empty string, then the entries of u.
      // HashSet defines no enumeration order, so the order of i's items within y is not fixed.
      var list = new List<string>();
      y = list;
      y.AddRange(i);
      var target = y;
      char[] array = new char[0];

      // The empty char array behind that separator string is also left in f.
      object obj = array;
      f = obj;
      target.Add(new string(array));
      y.AddRange(u);
      // Gives 278 when j has any items and 279 when it is empty; a null j throws.
      a = ((j.Count > 0) ? 0 : 1) + 278;
      string result = default(string);
      return result;
    }

    private static void getChannelURIDNN(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai
    )
    {
      // Gives 29 when u is exactly the empty string and 28 otherwise; a null u is not equal to the
      // empty string, so it also gives 28.
      string name = u;
      char[] array = new char[0];

      object obj = array;
      d = obj;
      var num = ((name == new string(array)) ? 1 : 0) + 28;
      a = num;
      return;
    }

    private static void KeyPropertyTokenLinkedToken(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be
    )
    {
      // Tests whether l ends with a two-character suffix built from the XOR constants below: 300
      // when it does, 301 when it does not. EndsWith(string) uses the current culture's
      // comparison, and a null l throws NullReferenceException.
      string name = l;
      char[] array = new char[2];

      object obj = array;
      h = obj;
      ((char[])h)[0] = (char)(7u ^ 43u);
      ((char[])h)[1] = (char)(6u ^ 38u);
      int num = (name.EndsWith(new string(array)) ? 1 : 0);
      int num2 = ((num == 0) ? 1 : 0) + 300;
      a = num2;
    }

    private static void setLeaseManagerPollTimeEventChannel(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be
    )
    {
      // Reads the entry at index ac, so ac must be below AsyncTaskCachesetOffsetHigh.Count, as
      // ValueTuplegetDeviceClaimsd checks; an output entry gives 331 and any other gives 332.
      int num = (be.AsyncTaskCachesetOffsetHigh[ac].IsOutput ? 0 : 1) + 331;
      a = num;
    }

    private static void GetTextElementEnumeratorIsSurrogatePair(ref int a, ref int b, ref int c, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> d, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r
    )
    {
      // Copies ScriptName into the Grasshopper Message, the text shown beneath the component on
      // the canvas, then resets b to 0.
      r.Message = r.ScriptName;
      b = 0;
    }

    private static string GetCustomAttributesRegistryAccessRule(ref int a, ref int b, ref int c, Exception d, ref GhostWriter.CodeIDECSharpComponent.getCreationOptionsCriticalHandleZeroOrMinusOneIsInvalid e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z
    )
    {
      // Advances o over the line array n that JulianEragetMaxGeneration loaded: 265 while o is
      // still inside n, 271 once it passes the end (6 + 265). Example: for a two-line file with o
      // starting at 0, the first call gives 265 (o = 1) and the second gives 271 (o = 2).
      int num = o + 1;
      o = num;
      int num2 = ((o < n.Length) ? 1 : 0);
      int num3 = ((num2 == 0) ? 6 : 0) + 265;
      a = num3;
      string result = default(string);
      return result;
    }

    private static List<string> CMSUSAGEPATTERNSCOPEMASKManagedMask(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s
    )
    {
      // Only writes 4 into b; a and c keep the values the caller passed in.
      b = 4;
      List<string> result = default(List<string>);
      return result;
    }

    private static string GenericMethodsetText(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, IEnumerable<Diagnostic> h
    )
    {
      string result = default(string);
      // Keeps the diagnostics that pass the predicate cached in lpvardescgetPositiveSign. The ??
      // assignment fills that static field on first use, so later calls reuse the same delegate.
      // ToList copies the matches into d, so d does not change if h is enumerated again.
      var list = Enumerable.ToList(Enumerable.Where(h, CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.lpvardescgetPositiveSign ?? (CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.lpvardescgetPositiveSign = CodeIDECSharpComponent.setExceptionMessageEnumerateFileSystemInfos.SystemAclAutoInheritedCompany.methodNamegetCancellationToken)));
      d = list;
      // Gives 238 when nothing passed the filter and 239 otherwise; the returned string is always
      // null.
      int num = ((d.Count == 0) ? 0 : 1);
      int num2 = num + 238;
      a = num2;
      return result;
    }

    private static void RuntimeWrappedExceptionHMACMD(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai
    )
    {
      // Collects the file locations of four assemblies, those defining Rhino.Geometry.Curve,
      // GH_Component, GH_ISerializable and CodeIDEScriptBase, into u, v, w and x.
      string tempFileName = typeof(Rhino.Geometry.Curve).Assembly.Location;
      u = tempFileName;
      string tempFileName2 = typeof(GH_Component).Assembly.Location;
      v = tempFileName2;
      string tempFileName3 = typeof(GH_ISerializable).Assembly.Location;
      w = tempFileName3;
      string tempFileName4 = typeof(CodeIDEScriptBase).Assembly.Location;
      x = tempFileName4;
      // Only x is tested: 29 when it is the empty string, which Assembly.Location returns for an
      // assembly loaded from bytes, otherwise 27 (0 * 2 + 27). The other three paths are stored
      // but not checked here.
      string name = x;
      char[] array = new char[0];

      object obj = array;
      d = obj;
      var num = ((name == new string(array)) ? 1 : 0) * 2;
      var num2 = num + 27;
      a = num2;
    }

    private static bool GetCultureInfoByIetfLanguageTaggetLocalizationResources(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref Microsoft.CodeAnalysis.ReferenceTypeConstraintTokenizer.randomMuiResourceTypeIdIntIntegerIdsSize i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n
    )
    {
      // Returns false and resets b to 0; no other argument is read or written.
      bool result = false;
      b = 0;
      return result;
    }

    private static void setFullDateTimePatternGetSurrogate(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> j, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType> k, ref string l, ref List<GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType>.Enumerator m, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType n, ref GhostWriter.RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be
    )
    {
      // Writes 4 into b and 299 into c; a is left unchanged.
      b = 4;
      c = 299;
    }
  }
}
