/*
 * Small static steps for a Grasshopper component that runs Python code and keeps its input and
 * output parameters in line with a list of parameter descriptions. Each step does one piece of
 * work and writes the number of the next step into A; a few write into b and c instead and leave A
 * unchanged. All working values travel between steps as ref parameters, and the component itself
 * arrives as a plain argument, so the steps share no hidden state except a few static members. The
 * work covers taking the Python GIL, filling a PyDict with input values, choosing a Python runtime
 * by version, and adding, renaming or trimming parameters. A two-way choice is written as
 * (condition ? 1 : 0) * k + base, so one number is picked when the condition holds and base is
 * picked when it does not.
 */
using Grasshopper.Kernel;
using Python.Runtime;
using NuGet.Configuration;
using System.Text.Json;
using System.Runtime.InteropServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using GhostWriter.Properties.iTrimToSize;
namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Takes the Python global interpreter lock and stores the GILState in w, so later steps
        /// that touch Python objects such as y run while the lock is held and can release it
        /// through w; the next step is 252.
        /// </summary>
        private static void opExclusiveOrGetZoneAndOrigin(ref int A, ref int b, ref int c, Exception d, ref object e, ref List<LogSwitchObjectWithMapTyped> f, ref List<LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            Py.GILState GILState = Py.GIL();
            w = GILState;

            A = 252;
        }

        /// <summary>
        /// Checks the static pyRuntimeInfo: the next step is 345 when it is already set and 349
        /// when it is null, since (1 * 4) + 345 = 349.
        /// </summary>
        private static void PaddingModeBuiltinBackupOperatorsSid(ref int A, ref int b, ref int c, ref object d, ref string e, ref ResourceReaderGetSigOfFieldDef f, CodeIDEPythonComponent g)
        {
            A = (pyRuntimeInfo != null ? 0 : 1) * 4 + 345;
        }

        /// <summary>
        /// Has no side effects on the ref values it receives other than setting the next step to
        /// 652.
        /// </summary>
        private static void TokenRestrictedUserClaimAttributesMiddayAtPersianObservationSite(ref int A, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            A = 652;
        }

        /// <summary>
        /// Sets b to 0 and leaves A as it was.
        /// </summary>
        private static void ContainsIContextPropertyActivator(ref int A, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            b = 0;
        }

        /// <summary>
        /// Runs NotImpersonatedObjectMarshaler on the string k, keeps the returned list in e, and
        /// branches on whether it is empty. An empty list gives 631 and any entries give 632. The
        /// bool result is always the default false.
        /// </summary>
        private static bool AvailableFreeSpaceMonitoringIsEnabled(ref int A, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool i, ref Exception j, string k, CodeIDEPythonComponent l)
        {
            List<string> returns = NotImpersonatedObjectMarshaler(k);
            e = returns;
            A = (e.Count == 0 ? 0 : 1) * 1 + 631;
            return default;
        }

        /// <summary>
        /// Branches on whether a GIL state is already held in w: a non-null w gives 286, and a null
        /// w gives 287.
        /// </summary>
        private static void VTBYREFGetCompareInfo(ref int A, ref int b, ref int c, Exception d, ref object e, ref List<LogSwitchObjectWithMapTyped> f, ref List<LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            A = (w != null ? 0 : 1) * 1 + 286;
        }

        /// <summary>
        /// Sets b to 0 and leaves A as it was.
        /// </summary>
        private static void EndEntityTraceOperation(ref int A, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            b = 0;
        }

        /// <summary>
        /// Reads the entry at index az of ap into ba, so az has to be within 0..ap.Count-1. The
        /// formula ((hasEntries) - 1) * -1 * 2 + 175 gives 175 when the dictionary z has any
        /// entries and (0 - 1) * -1 * 2 + 175 = 177 when it is empty.
        /// </summary>
        private static List<LogSwitchObjectWithMapTyped> getMonitoringTotalAllocatedMemorySizeFReplaceable(ref int A, ref int b, ref int c, Exception d, ref List<LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Description)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Name, string Description)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            string returns0 = ap[az];
            ba = returns0;
            A = ((z.Count > 0 ? 1 : 0) - 1) * -1 * 2 + 175;
            return default;
        }

        /// <summary>
        /// Builds a string from a zero-length char array, keeps the array in d and stores the
        /// string in the static rhinoPyPath. The next step is 325 when pyRuntimeInfo is null and
        /// 337 when it is set.
        /// </summary>
        private static void SmuggledObjRefGenericAce(ref int A, ref int b, ref int c, ref object d, ref string e, ref ResourceReaderGetSigOfFieldDef f, CodeIDEPythonComponent g)
        {
            char[] returns = new char[0];
            d = returns;
            rhinoPyPath = new string(returns);
            A = (pyRuntimeInfo == null ? 0 : 1) * 12 + 325;
        }

        /// <summary>
        /// Makes a new output parameter for description m. Activator.CreateInstance needs n to have
        /// a public parameterless constructor, and the result has to implement IGH_Param or the
        /// cast throws.
        /// </summary>
        private static void StateWillNotCorruptState(ref int A, ref int b, ref int c, ref List<LogSwitchObjectWithMapTyped> d, ref List<LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            Grasshopper.Kernel.IGH_Param param = (Grasshopper.Kernel.IGH_Param)Activator.CreateInstance(n);
            p = param;
            // NickName gets the description's Name as well, so the short and long labels on the
            // component are the same.
            p.Name = r.EnumInstallationReferencesSafeProvHandle[m].Name;
            p.NickName = r.EnumInstallationReferencesSafeProvHandle[m].Name;
            p.Description = r.EnumInstallationReferencesSafeProvHandle[m].Description;
            p.Access = r.EnumInstallationReferencesSafeProvHandle[m].Access;

            // Register new output
            r.Params.RegisterOutputParam(p);

            // Both counters move forward together: l counts the outputs added and m indexes the
            // next description.
            l++;
            m++;

            // The loop continues at 214 - 9 = 205 while m is still below the description count and
            // ends at 214 after the last one. For example, with 3 descriptions and m starting at
            // 1, two outputs are added before control goes to 214.
            A = (m < r.EnumInstallationReferencesSafeProvHandle.Count ? 1 : 0) * -9 + 214;
        }

        /// <summary>
        /// Sets the next step to 458 and returns null. No work is done with the enumerator or
        /// strings it receives.
        /// </summary>
        private static List<string> ContinuationTaskHasInfo(ref int A, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Collections.Generic.IEnumerator<string> g, ref string i, ref string j, string k)
        {
            A = 458;
            return default;
        }

        /// <summary>
        /// Copies j into l, then writes 3 to b and 384 to c in place of a next step in A. The
        /// string result is null.
        /// </summary>
        private static string ReaderWriterLockTimedOutExceptionCaseInsensitiveHashCodeProvider(ref int A, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            l = j;
            b = 3;
            c = 384;
            return default;
        }

        /// <summary>
        /// Takes the Python GIL and stores the GILState in i, so it can be released by a later
        /// step; the next step is 223.
        /// </summary>
        private static void GetUninitializedObjectContract(ref int A, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            Py.GILState GILState = Py.GIL();
            i = GILState;

            A = 223;
        }

        /// <summary>
        /// Writes 4 to b and 411 to c and leaves A untouched. The string result is null.
        /// </summary>
        private static string MemberReferenceStrongNameTokenFromAssemblyEx(ref int A, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            b = 4;
            c = 411;
            return default;
        }

        /// <summary>
        /// The cast to dynamic makes the null test bind at run time, so an == operator defined on
        /// aw's runtime type takes part. A null aw gives 168 and any other value gives 150.
        /// </summary>
        private static List<LogSwitchObjectWithMapTyped> FOleAutomationBatch(ref int A, ref int b, ref int c, Exception d, ref List<LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Description)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Name, string Description)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            A = ((dynamic)aw == null ? 1 : 0) * 18 + 150;
            return default;
        }

        /// <summary>
        /// Adds one input value to the Python dictionary y under the name of the matching
        /// description, converted with ToPython. The lists f and i are read at the same index, so i
        /// needs at least f.Count entries, and the GIL taken into w has to be held. When two
        /// descriptions share a name, the later value replaces the earlier one in the dictionary.
        /// </summary>
        private static void ConvertHexDigitgetInitialCount(ref int A, ref int b, ref int c, Exception d, ref object e, ref List<LogSwitchObjectWithMapTyped> f, ref List<LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            y.SetItem(f[z].Name, i[z].ToPython());
            z++;
            // The loop goes back to 254 while z < f.Count and continues at 260 once every
            // description has been written. For example, with f.Count = 2 it writes z = 0 and z =
            // 1 and then moves on.
            A = (z < f.Count ? 1 : 0) * -6 + 260;
        }

        /// <summary>
        /// Reads the first element of f, so f must hold at least one entry or the indexer throws. A
        /// null first entry gives 490 and a non-null one gives 491.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo AdviseFreeNamedDataSlot(ref int A, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object i, ref string[] j, ref int k, ref string l, ref string m, ref List<string> n, ref List<string> o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref string r, ref CodeIDEPythonComponent.PyRuntimeInfo s, ref string t, ref CodeIDEPythonComponent.PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
        {
            A = (f[0] == null ? 0 : 1) * 1 + 490;
            return default;
        }

        /// <summary>
        /// Copies the metadata of description g onto the existing input parameter at position f:
        /// name, description, access and whether the input is optional. NickName again takes the
        /// Name. The next step is 201.
        /// </summary>
        private static void GetAmbiguousTimeOffsetsToBaseCharArray(ref int A, ref int b, ref int c, ref List<LogSwitchObjectWithMapTyped> d, ref List<LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            r.Params.Input[f].Name = r.EnumInstallationReferencesSafeProvHandle[g].Name;
            r.Params.Input[f].NickName = r.EnumInstallationReferencesSafeProvHandle[g].Name;
            r.Params.Input[f].Description = r.EnumInstallationReferencesSafeProvHandle[g].Description;
            r.Params.Input[f].Access = r.EnumInstallationReferencesSafeProvHandle[g].Access;
            r.Params.Input[f].Optional = r.EnumInstallationReferencesSafeProvHandle[g].IsOptional;

            A = 201;
        }

        private static void getCurrentCultureIgnoreCaseIClrStrongName(ref int A, ref int b, ref int c, ref List<LogSwitchObjectWithMapTyped> d, ref List<LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, ref object q, CodeIDEPythonComponent r)
        {
            // Removes the last output parameter, so the index Output.Count - 1 needs at least one
            // output to exist.
            r.Params.UnregisterOutputParameter(r.Params.Output[r.Params.Output.Count - 1], true);

            // Keeps removing at 194 - 2 = 192 while there are more outputs than entries in e, and
            // goes on at 194 once the counts match. For example, with 5 outputs and 3 entries, two
            // outputs are removed.
            A = (r.Params.Output.Count > e.Count ? 1 : 0) * -2 + 194;
        }

        /// <summary>
        /// Writes 4 to b and 138 to c and leaves A as it was. The list result is null.
        /// </summary>
        private static List<LogSwitchObjectWithMapTyped> HasFieldRVASha(ref int A, ref int b, ref int c, Exception d, ref List<LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Description)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Name, string Description)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 4;
            c = 138;
            return default;
        }

        /// <summary>
        /// Stores one regex match in z: group 1 becomes the key, and groups 2 and 3 become the Name
        /// and Description of the tuple. Dictionary.Add throws ArgumentException when the same
        /// group 1 text was already added, so duplicate keys in the matched text stop this step.
        /// </summary>
        private static List<LogSwitchObjectWithMapTyped> IsFullTypeNameSetExplicitKeySize(ref int A, ref int b, ref int c, Exception d, ref List<LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Description)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Name, string Description)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            z.Add(ae.Groups[1].Value, new System.ValueTuple<string, string>(ae.Groups[2].Value, ae.Groups[3].Value));

            // ac indexes the array ab and moves past the entry just handled.
            ac++;

            // The loop returns to 70 while ac < ab.Length and continues at 77 after the last
            // element.
            A = (ac < ab.Length ? 1 : 0) * -7 + 77;
            return default;
        }

        /// <summary>
        /// Each call to MoveNext consumes one element of u. The next step is 124 while an element
        /// is available and 128 once u is exhausted.
        /// </summary>
        private static List<LogSwitchObjectWithMapTyped> getIsGuestCLRSurrogateClassName(ref int A, ref int b, ref int c, Exception d, ref List<LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Description)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Name, string Description)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            A = (u.MoveNext() ? 1 : 0) * -4 + 128;
            return default;
        }

        /// <summary>
        /// Sets b to 0 and leaves A as it was.
        /// </summary>
        private static void UsersMachine(ref int A, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 0;
        }

        /// <summary>
        /// Writes 4 to b without setting c or A, and returns null.
        /// </summary>
        private static string DesktopDirectoryFileEntryFieldId(ref int A, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 4;
            return default;
        }

        /// <summary>
        /// Advances u by one element. The next step is 169 - 27 = 142 while an element was produced
        /// and 169 when there are none left.
        /// </summary>
        private static List<LogSwitchObjectWithMapTyped> getOptionssetHostContext(ref int A, ref int b, ref int c, Exception d, ref List<LogSwitchObjectWithMapTyped> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Name, string Description)> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref Dictionary<string, (string Name, string Description)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            A = (u.MoveNext() ? 1 : 0) * -27 + 169;
            return default;
        }

        /// <summary>
        /// Sets b to 0 and leaves A as it was.
        /// </summary>
        private static void RegisterObjectCreationCallbackDSAParameters(ref int A, ref int b, ref int c, ref object d, ref string e, ref ResourceReaderGetSigOfFieldDef f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        /// <summary>
        /// Writes 3 to b and 383 to c in place of a next step, and returns null.
        /// </summary>
        private static string GetLastAccessTimeUtcOperational(ref int A, ref int b, ref int c, Exception d, ref Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 3;
            c = 383;
            return default;
        }

        /// <summary>
        /// Checks whether the runtime info in l has a VersionDll value. A null or empty value gives
        /// 519 and a non-empty one gives 512.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo bstrDescriptiongetpermissionSetID(ref int A, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            A = (string.IsNullOrEmpty(l.VersionDll) ? 1 : 0) * 7 + 512;
            return default;
        }

        /// <summary>
        /// Loads the static getReturnParameterIsSurrogatePair into f and compares it with
        /// actionsCopyUtfString. A match gives 328 and any other value gives 326.
        /// </summary>
        private static void PiDictionaryValueCollection(ref int A, ref int b, ref int c, ref object d, ref string e, ref ResourceReaderGetSigOfFieldDef f, CodeIDEPythonComponent g)
        {
            f = getReturnParameterIsSurrogatePair;
            A = (f == ResourceReaderGetSigOfFieldDef.actionsCopyUtfString ? 1 : 0) * 2 + 326;
        }

        /// <summary>
        /// Does nothing except set the next step to 251.
        /// </summary>
        private static void ProgIdRedirectionRedirectedGuidsetAbbreviatedDayNames(ref int A, ref int b, ref int c, Exception d, ref object e, ref List<LogSwitchObjectWithMapTyped> f, ref List<LogSwitchObjectWithMapTyped> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            A = 251;
        }

        /// <summary>
        /// Compares the version e with 3.14. Version(3, 14) leaves build and revision undefined,
        /// and those sort below any defined part, so 3.14.0 counts as at least 3.14 and gives 533,
        /// while 3.13.5 gives 534. The bool result is always the default false.
        /// </summary>
        private static bool SYSWINGetEventToken(ref int A, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            A = (e >= new Version(3, 14) ? 0 : 1) * 1 + 533;
            return default;
        }

        /// <summary>
        /// Branches on the string n: a non-null value gives 517 and null gives 519.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo IsTokenOfTypeGetParamDefProps(ref int A, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            A = (n != null ? 0 : 1) * 2 + 517;
            return default;
        }

        /// <summary>
        /// Writes 4 to b and 423 to c and leaves A as it was. The string result is null.
        /// </summary>
        private static string getAppendCodeGroupStack(ref int A, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            b = 4;
            c = 423;
            return default;
        }
    }
}
