/*
 * Static helpers of the partial CodeIDEPythonComponent that each do one small step of a larger
 * routine. A step may be a Python.NET tuple index or call, a wait on a process, a path or file
 * operation, a regex or process-module read, or one move of an enumerator. Results go back through
 * ref parameters, so a caller must pass the same variables from step to step for the values to
 * carry over. Most helpers then write into a an integer picked by a yes/no test, while others set
 * b, and sometimes c, to fixed values. Apart from a few noted below, the return value is a default
 * and the real output is in the ref arguments.
 */
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads one item of the tuple ac at position ae through the PyObject indexer and keeps it
        /// in af for later steps. ae must be a valid position in ac. The result code in a is always
        /// 255.
        /// </summary>
        static void getIngetScope(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) { Python.Runtime.PyObject ak = ((Python.Runtime.PyObject)ac)[ae]; af = ak; a = 255; }
        /// <summary>
        /// Takes the folder part of the component's script file path and keeps it in e. A path with
        /// no folder part can give null, and null, empty or whitespace all give a = 365. Any real
        /// folder gives a = 364. For example, a script at "C:\x\y.py" gives e = "C:\x" and a = 364.
        /// The null return value carries nothing.
        /// </summary>
        static string WriteIntPtrIsClass(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l) { string m = System.IO.Path.GetDirectoryName(l.GetScriptFilePath()); e= m; int n = (string.IsNullOrWhiteSpace(e)?1:0)*1+364; a = n; string o = default; return o; }
        /// <summary>
        /// Writes the list h, which an earlier conversion loop filled, to output slot n of the
        /// Grasshopper data access object m. This publishes the converted items, so it has to run
        /// after every item has been added to h. b is then set to 0.
        /// </summary>
        static void InlineNonePortableExecutableKinds(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n) { m.SetDataList(n, (System.Collections.IEnumerable)h); b = 0; }
        /// <summary>
        /// Blocks for at most 60000 ms, which is one minute, waiting for process f to exit. If f
        /// exits within that time, a = 370. If the wait times out, a = 369, and the process may
        /// still be running at that point.
        /// </summary>
        static string YieldAwaiterInvalidComObjectException(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l) { int m = (f.WaitForExit(60000)?1:0)*1+369; a = m; string n = default; return n; }
        /// <summary>
        /// Tests g only. If g is null or empty, a = 627 + 2 = 629; if g has any text, a = 627. No
        /// other argument is read.
        /// </summary>
        static string SectionIDTail(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) { int t = (string.IsNullOrEmpty(g)?1:0)*2+627; a = t; string u = default; return u; }
        /// <summary>
        /// Resets the counter y to 0 before a loop that counts up from zero, then sets a to 247.
        /// </summary>
        static void IStructuralEquatablePrevStack(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj) { int ak = 0; y = ak; a = 247; }
        /// <summary>
        /// Casts the current item of h to a ProcessModule, so h must be positioned on a
        /// process-module element, otherwise the cast throws. The module's file name is stored in
        /// i. A null or empty name gives a = 608, and a real name gives a = 606.
        /// </summary>
        static string getIndexGetValueOrDefault(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l) { string m = ((System.Diagnostics.ProcessModule)h.Current).FileName; i =  m; int n = (string.IsNullOrEmpty(i)?1:0)*2+606; a = n; string o = default; return o; }
        /// <summary>
        /// Asks Python.NET to convert g into a managed Rhino BoundingBox and keeps the raw result
        /// in h. If h really is a BoundingBox, a = 406; any other result, null included, gives a =
        /// 407, so the caller can branch before unboxing. The return value is always false.
        /// </summary>
        static bool getIIDGuidGuidArray(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m) { object n =  g.AsManagedObject(typeof(Rhino.Geometry.BoundingBox)); h = n; int q; if(h is Rhino.Geometry.BoundingBox) q=0;else{q=1;} int o = q*1+406; a = o; bool p = default; return p; }
        /// <summary>
        /// Disposes the list enumerator g, which ends its use, and sets b to 2. Nothing may read
        /// g.Current afterwards. The returned list is null.
        /// </summary>
        static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> localInitIUnrestrictedPermission(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l) { g.Dispose(); b = 2; System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> m = default; return m; }
        /// <summary>
        /// Only checks whether m holds a string. Non-null m gives a = 754 and null gives a = 756,
        /// so an empty string still counts as present. The returned runtime info is null.
        /// </summary>
        static CodeIDEPythonComponent.PyRuntimeInfo IsBitProcessdictionaryCreationThreshold(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref System.Exception n, ref string o, string p, bool q, bool r) { int u; if(m!=null) u=0;else{u=1;} int s = u*2+754; a = s; CodeIDEPythonComponent.PyRuntimeInfo t = default; return t; }
        /// <summary>
        /// Makes no checks and sets fixed values, b = 2 and c = 482. It returns false.
        /// </summary>
        static bool TransformDispRetValsKOREA(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.DISPPARAMSSpaceSeparator g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref string p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t) { b = 2; c = 482; bool u = default; return u; }
        /// <summary>
        /// Searches the runtime list e for the first entry that the predicate on d accepts and
        /// keeps it in h. A match gives a = 575, and no match or an empty list gives a = 576. LINQ
        /// throws if e itself is null. The returned holder is the default.
        /// </summary>
        static CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder StelemRefVariantWrapper(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getIsVisibleAddIdentity d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string j, CodeIDEPythonComponent.DISPPARAMSSpaceSeparator k, CodeIDEPythonComponent l) { CodeIDEPythonComponent.PyRuntimeInfo m = System.Linq.Enumerable.FirstOrDefault<CodeIDEPythonComponent.PyRuntimeInfo>((System.Collections.Generic.IEnumerable<CodeIDEPythonComponent.PyRuntimeInfo>)e, new System.Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>(d.GetGetMethodCollectionBase)); h = m; int p; if(h!=null) p=0;else{p=1;} int n = p*1+575; a = n; CodeIDEPythonComponent.EnumFilesTypeLoadExceptionHolder o = default; return o; }
        /// <summary>
        /// Disposes the string enumerator i so that the underlying sequence is released, then sets
        /// b to 4 and returns false.
        /// </summary>
        static bool CreateSpecificCulturegetObjectType(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m) { i.Dispose(); b = 4; bool n = default; return n; }
        /// <summary>
        /// Ends with a fixed false result and b = 0, without touching any other argument.
        /// </summary>
        static bool ISerializationSurrogateGetMany(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.MaximumSizeGetGenericParameterConstraints.setUIStringParser h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m) { bool n = false; b = 0; return n; }
        /// <summary>
        /// Starts an empty list in e and records in f whether the process is running on Windows,
        /// presumably for a later step that picks platform-specific paths. l is then tested: null
        /// or whitespace gives a = 688, and any text gives a = 689. The returned list is null, so
        /// callers read the new list from e.
        /// </summary>
        static System.Collections.Generic.List<string> AnsiCharMarshalerAllDirectories(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { System.Collections.Generic.List<string> m = new System.Collections.Generic.List<string>(); e = m; bool n =  System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows); f = n; int q; if(string.IsNullOrWhiteSpace(l)) q=0;else{q=1;} int o = q*1+688; a = o; System.Collections.Generic.List<string> p = default; return p; }
        /// <summary>
        /// Sets the counter s to 0. The test is on the static GetPointArrayTypeMismatchException
        /// member: null gives a = 341, and a set value gives a = 342. This looks like a check that
        /// the member was built before it is used. The return value is false.
        /// </summary>
        static bool DTSubStringRemoveAudit(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) { int x = 0; s = x; int aa; if(CodeIDEPythonComponent.IsPermissionElementStringSerializer.GetPointArrayTypeMismatchException == null) aa=0;else{aa=1;} int y = aa*1+341; a = y; bool z = default; return z; }
        /// <summary>
        /// Makes no checks and sets fixed values, b = 4 and c = 286. The message enumerator e is
        /// not touched.
        /// </summary>
        static void NotifyEventsetNumberGroupSeparator(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) { b = 4; c = 286; }
        /// <summary>
        /// Sets b to 2 and returns a null list, with no other argument read.
        /// </summary>
        static System.Collections.Generic.List<string> setTypeNameConverterJapaneseEra(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l) { b = 2; System.Collections.Generic.List<string> m = default; return m; }
        /// <summary>
        /// Sets b to 0 and has no other effect.
        /// </summary>
        static void FromMillisecondsMCMDictionary(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f) { b = 0; }
        /// <summary>
        /// Reads item ay of ao into az, so ay has to be within 0..ao.Count-1, or the list indexer
        /// throws. Then a comes from whether y has entries. If y.Count &gt; 0, a = (1-1)*-1*2+187 =
        /// 187. If y is empty, a = (0-1)*-1*2+187 = 189.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> AbssourceGuid(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { string bd = ao[ay]; az = bd; int be = ((y.Count > 0 ? 1 : 0)+-1)*-1*2+187; a = be; System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> bf = default; return bf; }
        /// <summary>
        /// Checks the static ProgIDCCMSCPASCAL member of getURLProviderName. Null gives a = 67, and
        /// non-null gives a = 68. The returned list is null.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> AddExpressionsIdentityNotMappedException(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { int bf; if(CodeIDEPythonComponent.getURLProviderName.ProgIDCCMSCPASCAL == null) bf=0;else{bf=1;} int bd = bf*1+67; a = bd; System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> be = default; return be; }
        /// <summary>
        /// Same test on the static MetadataSectionEntryFieldIdSecuritySafeCriticalAttribute member.
        /// Null gives a = 178, and non-null gives a = 179.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> SupportsDaylightSavingTimeSetResult(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { int bf; if(CodeIDEPythonComponent.getURLProviderName.MetadataSectionEntryFieldIdSecuritySafeCriticalAttribute == null) bf=0;else{bf=1;} int bd = bf*1+178; a = bd; System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> be = default; return be; }
        /// <summary>
        /// Same test on the static TriggersActivityTrackinggetStringValue member. Null gives a =
        /// 148, and non-null gives a = 149.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> OnDeserializedYellow(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { int bf; if(CodeIDEPythonComponent.getURLProviderName.TriggersActivityTrackinggetStringValue == null) bf=0;else{bf=1;} int bd = bf*1+148; a = bd; System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> be = default; return be; }
        /// <summary>
        /// Loop test on the index ab over array aa, which must not be null. While ab &lt;
        /// aa.Length, a = 89 - 7 = 82; once the index reaches the end, a = 89. For example, with
        /// aa.Length = 3, ab = 2 gives 82 and ab = 3 gives 89. ab is not advanced here.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> BeginFinallyBlockaddUnhandledException(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { int bd = (ab < aa.Length?1:0)*-7+89; a = bd; System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> be = default; return be; }
        /// <summary>
        /// Moves the enumerator t forward. If there is another item, a = 181 - 27 = 154; if t is
        /// exhausted, a = 181. This step must run before t.Current is read in the next helper.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> EventRegistrationTokenListWithCountgetSystemPageSize(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { int bd = (t.MoveNext()?1:0)*-27+181; a = bd; System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> be = default; return be; }
        static System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> MonthNameStylesgetMethodBase(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc) { object bd = t.Current; @as = bd; int bg; if(CodeIDEPythonComponent.getURLProviderName.getNumberFormatgetDecoderFallback == null) bg=0;else{bg=1;} int be = bg*1+137; a = be; System.Collections.Generic.List<System.Runtime.CompilerServices.IsInterfacegetUtcDateTime.setCurrencySymbolStloc> bf = default; return bf; }
        /// <summary>
        /// Checks only whether the static pyRuntimeInfo is set. Unset gives a = 6 and set gives a =
        /// 7. The returned dictionary is null; d and e are not read.
        /// </summary>
        static System.Collections.Generic.Dictionary<string, object> TypeAccessExceptionReleaseTLibAttr(ref int a, ref int b, ref int c, ref System.Collections.Generic.Dictionary<string, object> d, ref object e) { int h; if(pyRuntimeInfo == null) h=0;else{h=1;} int f = h*1+6; a = f; System.Collections.Generic.Dictionary<string, object> g = default; return g; }
        /// <summary>
        /// Same check on pyRuntimeInfo, but with different codes. Null gives a = 381, and a set
        /// value gives a = 382. The return value is false.
        /// </summary>
        static bool WINFILEATTRIBUTEDATAUseNewMaxArraySize(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref System.Exception i, string j, CodeIDEPythonComponent k) { int n; if(pyRuntimeInfo == null) n=0;else{n=1;} int l = n*1+381; a = l; bool m = default; return m; }
        /// <summary>
        /// Calls the Python callable j with the single argument f and keeps the Python result in g.
        /// j must be callable, and a Python error surfaces from Invoke as an exception. a is then
        /// set to 425. The bool return value is always false.
        /// </summary>
        static bool getIsDSActivationArguments(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k) { Python.Runtime.PyObject l = j.Invoke(new Python.Runtime.PyObject[]{f}); g = l; a = 425; bool m = default; return m; }
        /// <summary>
        /// Passes the instance member getAccessMaskNotify and the preview arguments e to the
        /// component's own method. Its bool result is returned unchanged, and b is set to 0.
        /// </summary>
        static bool EnsureInitializedTargetTypeToken(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, Grasshopper.Kernel.IGH_PreviewArgs e) { bool f = d.IsFullTypeNameSetExplicitgetAlgorithmId(d.getAccessMaskNotify, e); b = 0; return f; }
        /// <summary>
        /// Converts the enumerator's current PyObject to the managed type g and adds the result to
        /// h. MoveNext is then called. More items give a = 294 - 2 = 292, and the end gives a =
        /// 294. Because Current is read first, i must already be on an element before the first
        /// call. Otherwise the conversion reads an invalid position.
        /// </summary>
        static void GetTypeInfoTypeSourceName(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n) { object o = i.Current.AsManagedObject(g); j = o; h.Add(j); int p = (i.MoveNext()?1:0)*-2+294; a = p; }
        /// <summary>
        /// Sets b to 0 and has no other effect.
        /// </summary>
        static void EnumerateQueuedWorkItemsdListDirectory(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g) { b = 0; }
        /// <summary>
        /// Moves the index m forward by one, then compares it to the length of l. If m is still
        /// inside l, a = 654 - 21 = 633, which means another pass. Past the end, a = 654. For
        /// example, with l.Length = 2, m goes from 0 to 1 and gives 633, then from 1 to 2 and gives
        /// 654.
        /// </summary>
        static string CommentWriteMetadata(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s) { int t = m+1; m = t; int u = (m <  l.Length?1:0)*-21+654; a = u; string v = default; return v; }
        /// <summary>
        /// Ends with a fixed false result and b = 0.
        /// </summary>
        static bool SecurityRulesAttributegetPosition(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w) { bool x = false; b = 0; return x; }
        /// <summary>
        /// Reads a null-terminated ANSI string from the native pointer g into h. A zero pointer
        /// gives null. Null or an empty string gives a = 589 + 7 = 596, and any text gives a = 589.
        /// </summary>
        static string SortKeygetImageRuntimeVersion(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k) { string l = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(g); h = l; int m = (string.IsNullOrEmpty(h)?1:0)*7+589; a = m; string n = default; return n; }
        /// <summary>
        /// Tries to parse the runtime's PythonVersion string into e. On success a = 766, and on
        /// failure a = 768, with e left null by TryParse. For example, "3.9.10" parses and gives
        /// 766, while an empty string gives 768. h must not be null.
        /// </summary>
        static bool UltimateResourceFallbackLocationDateTimeRawInfo(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h) { int k; if(System.Version.TryParse(h.PythonVersion, out e)) k=0;else{k=1;} int i = k*2+766; a = i; bool j = default; return j; }
        /// <summary>
        /// Ends with a fixed true result and b = 0, so the caller gets a positive answer without
        /// any further checks.
        /// </summary>
        static bool IConstantMembershipConditionGetInspectable(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h) { bool i = true; b = 0; return i; }
        /// <summary>
        /// Checks whether the Python object d can be called. A callable object gives a = 441, and
        /// anything else gives a = 442. The returned object is null, so the caller keeps using d.
        /// </summary>
        static Python.Runtime.PyObject IncreaseQuotaSuspended(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f) { int i; if(d.IsCallable()) i=0;else{i=1;} int g = i*1+441; a = g; Python.Runtime.PyObject h = default; return h; }
        /// <summary>
        /// Creates or overwrites the file at path k so that it holds no text, which clears anything
        /// written there before. It returns an empty string, not null, and sets b to 0.
        /// </summary>
        static string IMPNOFLOWVariantWrapper(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l) { System.IO.File.WriteAllText(k, string.Empty); string m = string.Empty; b = 0; return m; }
    }
}
