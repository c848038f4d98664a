/*
 * Static helper routines for CodeIDEPythonComponent, each doing one small action for running
 * Python scripts inside a Grasshopper component. The actions include finding the script's folder
 * and the file names of the current process's modules, trimming entries in path lists, turning a
 * Python return value into output values, removing surplus output parameters, filling in a Python
 * runtime's DLL path, and disposing enumerators, GIL states and other handles. None of them keeps
 * local state: every value they read or produce travels through ref parameters or the return
 * value, so one shared set of variables is threaded through all of them. Each routine reports its
 * outcome through the ref integers. Most write a, often as a base number plus an offset picked by
 * a condition, and the rest write b and sometimes c.
 */
using GhostWriter.src;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Xsl;
using static Grasshopper.Instances;
using static GhostWriter.src.mallSystemTimeZonesReadIsAnonymous;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends a walk over a string list by disposing its enumerator l, then writes 4 to b; the
        /// returned list is null.
        /// </summary>
        static List<string> SafeLibraryHandleIFormatProvider(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            l.Dispose();
            b = 4;
            return default;
        }
        /// <summary>
        /// Writes b = 4 and c = 148 and returns null; none of the many ref arguments are read or
        /// changed, so the shared variables pass through as they were.
        /// </summary>
        static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> KeepAliveAccessAllowedCompound(ref int a, ref int b, ref int c, Exception d, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Prefix, string Suffix)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Prefix, string Suffix)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 4;
            c = 148;
            return default;
        }
        /// <summary>
        /// Disposes the string enumerator o, then writes 4 to b; the string result is null.
        /// </summary>
        static string SurrogateHashtableOpenStandardOutput(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            o.Dispose();
            b = 4;
            return default;
        }
        /// <summary>
        /// Disposes the string-list enumerator g and writes 3 to b, returning null instead of a
        /// runtime list.
        /// </summary>
        static List<CodeIDEPythonComponent.PyRuntimeInfo> SyncHashtableSerializationHeaderRecord(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            g.Dispose();
            b = 3;
            return default;
        }
        static string getCurrentThreadActivityIdgetIsGenericTypeDefinition(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Writes the fixed value 630 to a and leaves the process, regex and string arguments
            // alone.
            a = 630;
            return default;
        }
        static bool MdasetRole(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            // The result depends on the GIL state f: a non-null f gives 0 * 1 + 437 = 437, and a
            // null one gives 438.
            a = ((f is not null ? 0 : 1) * 1 + 437);
            return default;
        }
        static string getOutSafeArrayUserDefinedSubType(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Stores the running process in e so that other routines taking the same ref argument
            // can reach it and its modules.
            var current = Process.GetCurrentProcess();
            e = current;
            a = 625;
            return default;
        }
        static string CreateNewKerbLogonSubmitType(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Gives 672 when the enumerator o exists and 673 when it is null.
            a = ((o is not null ? 0 : 1) * 1 + 672);
            return default;
        }
        static string MethodSpecgetDeploymentProviderCodebase(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Releases the handle l before writing 3 to b; a null l would make this call throw
            // NullReferenceException.
            l.Dispose();
            b = 3;
            return default;
        }
        static void LocalServerGetLibStatistics(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref Python.Runtime.PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Writes 263 to a and nothing else; the data-access object and the Python arguments
            // are untouched.
            a = 263;
        }
        static bool BackupOperatorGetArguments(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Tests a static member of setUriKnownAce rather than any argument: null gives 368,
            // any other value gives 369.
            a = ((setUriKnownAce.StackFrameHelperAceQualifier is null ? 0 : 1) * 1 + 368);
            return default;
        }
        static string CMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATIONgetOutArgCount(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Takes the folder part of the component's script file path; Path.GetDirectoryName
            // yields null for a root path or a null input.
            e = Path.GetDirectoryName(l.GetScriptFilePath());
            // A null, empty or whitespace folder adds one: it gives 389, and a usable folder gives
            // 388.
            a = ((string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 388);
            return default;
        }
        static string ArgumentInvalidArgumentForComparisonFqbn(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Writes the fixed value 693 to a.
            a = 693;
            return default;
        }
        static Dictionary<string, object> SecurityPermissionAttributeBasic(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            // Writes 0 to b and returns a null dictionary; d and e are ignored.
            b = 0;
            return default;
        }
        static string DllNotFoundExceptionTripleDESCryptoServiceProvider(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Reads the current item of the module enumerator h as a ProcessModule; an item of any
            // other type makes the cast throw InvalidCastException.
            var current = (ProcessModule)h.Current;
            i = current.FileName;
            // A missing file name adds 6: an empty or null name gives 1 * 6 + 687 = 693, and a
            // real path gives 687.
            a = ((string.IsNullOrEmpty(i) ? 1 : 0) * 6 + 687);
            return default;
        }



        static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> TimeSpanStandardStylesgetPayload(ref int a, ref int b, ref int c, Exception d, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Prefix, string Suffix)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Prefix, string Suffix)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {

            // A non-null GIL state j gives 195, and a null one gives 196.
            a = ((j is not null ? 0 : 1) * 1 + 195);
            return default;
        }



        static void DictionaryToMapAdapterIEnumUnknown(ref int a, ref int b, ref int c, Exception d, ref List<Python.Runtime.PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            // The multiplier is negative, so an advance to another item gives 318 - 2 = 316 and an
            // exhausted list gives 318. Because List<T>.Enumerator is a struct, the advance is
            // kept only because i is passed by ref.
            a = ((i.MoveNext() ? 1 : 0) * -2 + 318);
        }
        static void RuntimegetThreeLetterISOLanguageName(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref Python.Runtime.PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Releases the GIL state v, then writes 1 to b.
            v.Dispose();
            b = 1;
        }
        static string getBlockSizeValuegetSourceException(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Writes b = 4 and c = 704 and returns null without reading any argument.
            b = 4;
            c = 704;
            return default;
        }
        static List<string> ActivationTypeNameKeys(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {

            {
                // Takes entry j of i and trims whitespace first, then double quotes. With that
                // order, an entry like  "lib"  (with spaces outside the quotes) ends as lib.
                // Trimming quotes first would leave the spaces in place, so the quotes would no
                // longer sit at the ends and would stay. A j outside the array throws
                // IndexOutOfRangeException.
                k = i[j].Trim().Trim('"');
                // A blank entry adds 7, giving 758 instead of 751.
                a = ((string.IsNullOrWhiteSpace(k) ? 1 : 0) * 7 + 751);
                return default;
            }

        }
        static void VARKINDAbstract(ref int a, ref int b, ref int c, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            // Removes the last parameter in the component's output list. With no outputs, Count -
            // 1 is -1 and the indexer throws.
            q.Params.UnregisterOutputParameter(q.Params.Output[q.Params.Output.Count - 1], true);
            // While more outputs remain than entries in e, the result is 204 - 2 = 202; once the
            // counts match or outputs are fewer, it is 204. For example, 5 outputs against 3
            // entries give 202, and after two removals 3 against 3 give 204.
            a = ((q.Params.Output.Count > e.Count ? 1 : 0) * -2 + 204);
        }
        static CodeIDEPythonComponent.PyRuntimeInfo ToObjectProcessId(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {

            // Writes the path m into the PythonDllPath of the ref argument l, so the caller's
            // variable carries the path; a is then set to 778.
            l.PythonDllPath = m;
            a = 778;
            return default;
        }
        static void MonitoringTotalAllocatedMemorySizeDateMarshaler(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.PoprefpopipopigetUsageAllowed d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Calls an instance method of g, passing one of g's own members, and keeps the result
            // in d.
            d = g.TraceLoggingDataTypesetPartialTrustVisibleAssemblies(g.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY);
            // pyRuntimeInfo is used from a static method without qualification, so it is a static
            // member shared by every instance of the component.
            pyRuntimeInfo = d.Runtime;
            // A null Message on the result gives 560, and any message gives 559.
            a = ((d.Message is not null ? 0 : 1) * 1 + 559);
        }
        static List<string> LoadAssemblyFromStringAmd(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Returns the list e itself, not a copy, and writes 0 to b.
            b = 0;
            return e;
        }
        static void getDaylightDeltagetGetMethod(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.OemCommaReadAsyncInternald l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            // Writes b = 4 and c = 49; the menu items, runtime list and drop-down are left
            // untouched.
            b = 4;
            c = 49;
        }
        static string RegisterObjectBoundStaticIndexRangePartitioner(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Returns s as the string result and writes 0 to b alongside it.
            var outValue = s;

            {
                b = 0;
                return outValue;
            }
        }
        static string getIsOutUNICODEINTPTRSTRING(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {

            {
                // Copies l into m but returns null, so the string reaches the caller only through
                // m. b and c then get 4 and 705.
                var outValue = l;
                m = outValue;
                b = 4;
                c = 705;
                return default;
            }
        }
        static List<string> DebuggerVisualizerAttributeNotSupportedValueCollectionSet(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Writes the fixed value 735 to a and returns null.
            a = 735;
            return default;
        }


        static void getBaseDirectoryDictionaryEnumerator(ref int a, ref int b, ref int c, Exception d, ref List<Python.Runtime.PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            // Uses a Python isinstance check against the type held in getInitLocalsGenericAce: a
            // match gives 312, and anything else gives 1 * 9 + 312 = 321.
            a = ((l.IsInstance(getInitLocalsGenericAce) ? 0 : 1) * 9 + 312);
        }
        static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> DXNNYgetOrdinal(ref int a, ref int b, ref int c, Exception d, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Prefix, string Suffix)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Prefix, string Suffix)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Disposes the handle x, then writes 3 to b; the list result is null.
            x.Dispose();
            b = 3;
            return default;
        }
        static bool DeltaXmlNsForClrType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // An advance of the enumerator m gives 373 - 27 = 346, and an exhausted one gives 373.
            // Each call moves m forward, so calling this twice skips an item.
            a = ((m.MoveNext() ? 1 : 0) * -27 + 373);
            return default;
        }
        static bool VARFLAGFHIDDENUIntPtr(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string h)
        {
            // Returns f unchanged with b set to 0; the comparison mode e and the strings g and h
            // are not used.
            var returnValue = f;
            b = 0;
            return returnValue;
        }
        static void EventAttributesHasSameLocalValues(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref Python.Runtime.PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Turns the Python result ab into a tuple. A tuple is wrapped as it is, and any other
            // object becomes a one-item tuple, so one returned value and several returned values
            // are handled the same way.
            ac = PyTuple.IsTupleType(ab) ? new PyTuple(ab) : new PyTuple(new PyObject[] { ab });
            // Limits the count to what both the tuple and the output list g allow: 3 returned
            // values with 2 outputs give ad = 2, and 1 value with 4 outputs gives 1.
            ad = Math.Min((int)ac.Length(), g.Count);
            // ae is reset to 0 alongside that count before a moves to 284.
            ae = 0;
            a = 284;
        }
        static List<mallSystemTimeZonesReadIsAnonymous.BothParameters> MetadataTokenStatus(ref int a, ref int b, ref int c, Exception d, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Prefix, string Suffix)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Prefix, string Suffix)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // An advance of the enumerator t gives 118 - 4 = 114, and an exhausted one gives 118.
            a = ((t.MoveNext() ? 1 : 0) * -4 + 118);
            return default;
        }
        static List<string> getAsROpenStandardOutput(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {



            {
                // Trims whitespace, then double quotes, in the same order as the list-entry step,
                // so a quoted path with spaces outside the quotes ends up bare.
                l = l.Trim().Trim('"');
                // A path that is not an existing file adds 9, giving 721 instead of 712.
                // File.Exists returns false for directories, null or empty strings, and paths it
                // cannot access, so all of these take 721.
                a = ((!File.Exists(l) ? 1 : 0) * 9 + 712);
                return default;
            }
        }

        static void CLRIReferenceArrayImplGetValueOrDefault(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref Python.Runtime.PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Writes b = 4 and c = 292 and leaves every Python and reflection argument untouched.
            b = 4;
            c = 292;
        }
        static void GetUnderlyingTypesetApplicationName(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Releases the GIL state h, then writes 4 to b.
            h.Dispose();
            b = 4;
        }

        static void IsAssignableFromgetDisallowBindingRedirects(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // An exception j with an inner exception gives 243 - 2 = 241, and one without gives
            // 243.
            a = ((j.InnerException is null ? 0 : 1) * -2 + 243);
        }
        static bool GetDeclaredMethodsdBuiltinPreWindowsCompatibleAccessSid(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            // Disposes the Python object g, then writes 3 to b; the bool result is false.
            g.Dispose();
            b = 3;
            return default;
        }
        static bool getStringValueEnumSubcategoriesFlags(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Writes b = 5 and c = 377 and returns false.
            b = 5;
            c = 377;
            return default;
        }
        static List<string> IsEnumDefinedCMSSECTIONIDSTRINGSECTION(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Writes the fixed value 755 to a and returns null.
            a = 755;
            return default;
        }
        static List<string> OptionalFieldAttributeMACTripleDES(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Returns the list e itself with b set to 0, the same as the other list pass-through
            // routine.
            b = 0;
            return e;
        }
        static Task getTypeTokenFirstChanceExceptionEventArgs(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {

            // Tests TabSetPublicKey, which is not one of the arguments: when it is faulted the
            // result is 551, and in any other state it is 552.
            a = ((TabSetPublicKey.IsFaulted ? 0 : 1) * 1 + 551);
            return default;
        }
        static void PopipoprReturnType(ref int a, ref int b, ref int c, ref string d, bool e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            // A true e gives 605, and a false one gives 604; d and f are not read.
            a = ((e is not false ? 1 : 0) * 1 + 604);
        }
        static GH_Exposure AccessDeniedTypedByRef(ref int a, ref int b, ref int c)
        {

            {
                // GH_Exposure.tertiary places the component in the third group of its panel on
                // Grasshopper's ribbon, and b is set to 0 with it.
                var returnValue = GH_Exposure.tertiary;
                b = 0;
                return returnValue;
            }
        }
        static bool TristateArgRegSetMismatchedKind(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            // Disposes the Python object g, then writes 5 to b; the bool result is false.
            g.Dispose();
            b = 5;
            return default;
        }




    }

}
