/*
 * Holds single-step helpers for a Grasshopper component that runs Python through Python.NET. Every
 * helper takes its working values by reference and writes an integer into at least one of its
 * first three ref parameters, a, b or c, often chosen from a condition it has just tested. The
 * steps include calling a stored Python object with a tuple and a keyword dictionary, reading a
 * component input, forwarding queued runtime messages, building a PyRuntimeInfo from split text,
 * and splitting or deduplicating path lists. Values pass between steps only through the ref
 * parameters, so a caller must hand the same variables to each step for what one helper stores to
 * reach the next.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using GH_IO.Serialization;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static void MachineAccountIEnvoyInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object? m, ref MethodInfo? n, ref object[]? o, ref MethodInfo? p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[]? u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple? aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException? ag, ref Exception? ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Calls the Python object held in RefusedSetgetWritableType with the positional tuple
            // aa and the keyword dictionary x. The returned object is kept only in ab.
            var result = ((PyObject)ai.RefusedSetgetWritableType).Invoke(aa, x);
            ab = result;
            // Traces as follows: when g has more than one item, ((1 - 1) * -1 * 10) + 252 gives
            // 252. When g has one item or none, ((0 - 1) * -1 * 10) + 252 gives 262.
            a = ((g.Count > 1 ? 1 : 0) - 1) * -1 * 10 + 252;
        }

        private static PyObject opUnaryPlusFoundEndOfHebrewNumber(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            // Only b is set, and d, e and f are never read, so this step returns no Python object.
            b = 0;
            return null;
        }

        private static string EventArgsMarshalergetEnglishName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Sets b to 4 and c to 652 and returns a null string without reading any of the other
            // parameters.
            b = 4;
            c = 652;
            return default;
        }

        private static bool BuiltinPreWindowsCompatibleAccessSidWindowsUserClaim(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            // Hands back the flag held in h unchanged and clears b.
            var result = h;
            b = 0;
            return result;
        }

        private static void getLargestWindowHeightIgnoreVisibility(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            // Gives a value of 305 when e is null, empty or only whitespace, and 306 otherwise.
            // The set f is not consulted.
            a = string.IsNullOrWhiteSpace(e) ? 0 : 1;
            a = a * 1 + 305;
        }

        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> getIsSingleByteSourceName(ref int a, ref int b, ref int c, Exception d, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object? k, ref object l, ref object m, ref IEnumerator? n, ref object? o, ref object? p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator? t, ref string u, ref string v, ref string w, ref IDisposable? x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match? ad, ref int ae, ref int af, ref int ag, ref int ah, ref object? ai, ref string? aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object? ap, ref object? aq, ref object? ar, ref object? @as, ref List<string> at, ref object? au, ref object? av, ref IEnumerator? aw, ref object? ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Keeps the as-cast in x, so after return the caller's variable holds the enumerator t
            // as IDisposable, or null if t does not implement it. Then a is 183 when the cast
            // succeeded and 184 when it did not.
            x = t as IDisposable;
            a = x != null ? 0 : 1;
            a = a * 1 + 183;
            return null;
        }

        private static PyRuntimeInfo ConsoleApplicationStartup(ref int a, ref int b, ref int c, Exception y, ref object d, ref Process e, ref string f, ref string g, ref DefaultInterpolatedStringHandler h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
            // Gives a value of 757 when q is true and 758 when it is false. The default
            // PyRuntimeInfo is returned and none of the ref values change.
            a = q ? 0 : 1;
            a = a * 1 + 757;
            return default;
        }

        private static bool InspectablegetActivationData(ref int a, ref int b, ref int c, Exception x, ref object y, ref byte[] z, ref OperationCanceledExceptionSwitchValueState aa, ref Version ab, ref int ac, ref Task ad, ref TaskAwaiter ae, ref Py.GILState af, ref PyModule ag, ref RhinoDoc ah, ref GH_Document ai, ref string aj, ref PyObject ak, ref Exception al, CodeIDEPythonComponent? am, GH_IReader an)
        {
            // Sets a to the fixed value 483 and returns false, leaving the reader and every other
            // ref value untouched.
            a = 483;
            return default;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo HandleToInfoAsDate(ref int a, ref int b, ref int c, Exception x, ref object y, ref Process z, ref string aa, ref string ab, ref DefaultInterpolatedStringHandler ac, ref PyRuntimeInfo ad, ref string[] ae, ref PyRuntimeInfo af, ref string ag, ref string ah, ref Exception ai, ref string aj, string ak, bool al, bool am)
        {
            // Fills a PyRuntimeInfo from the split lines in ae, with ak as the executable path.
            // Index 1 is skipped, so ae needs at least nine entries or an IndexOutOfRangeException
            // is thrown. Each used entry is trimmed, so a null entry throws
            // NullReferenceException. The record is stored only in af, because the method itself
            // returns default.
            af = new PyRuntimeInfo()
            {
                PythonExe = ak,
                PythonHome = ae[0].Trim(),
                PythonLib = ae[2].Trim(),
                PythonDllPath = ae[3].Trim(),
                PythonVersion = ae[4].Trim(),
                VersionDll = ae[5].Trim(),
                SysPath = ae[6].Trim(),
                Architecture = ae[7].Trim(),
                OpenSslVersion =
                    ae[8].Trim()
            };

            a = string.IsNullOrEmpty(af.PythonDllPath) ? 0 : 1;
            a = a * 8 + 748;
            return default;
        }

        private static void TimegetChannelSinkChain(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref DefaultInterpolatedStringHandler s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            // File.Exists returns false for null, empty or invalid paths instead of throwing, so a
            // is 19 only for an existing file at e and 18 in every other case.
            a = File.Exists(e) ? 1 : 0;
            a = a * 1 + 18;
        }

        private static Task getMergeLogicTKINDENUM(ref int a, ref int b, ref int c, Exception x, ref object y, ref bool z, ref Task aa, CodeIDEPythonComponent? ab)
        {
            // Gives a value of 528 when the static GetRealProxygetWindows is set and 529 when it
            // is null. The task output is left to the caller.
            a = GetRealProxygetWindows is not null ? 0 : 1;
            a = a * 1 + 528;
            return null;
        }

        private static void getUserDomainNamesetIsConsoleEnabled(ref int a, ref int b, ref int c, Exception x, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator y, ref Tuple<GH_RuntimeMessageLevel, string> z, CodeIDEPythonComponent? aa)
        {

            // Reads the entry the enumerator currently points at, so the caller must already have
            // called MoveNext with a true result. The enumerator is a struct passed by ref, so the
            // advance below moves the caller's own copy.
            var current = y.Current;
            z = current;
            // Posts the stored level (Item1) and text (Item2) as a runtime message on component
            // aa.
            aa.AddRuntimeMessage(z.Item1, z.Item2);
            // Moving to the next message gives 1 * -2 + 284 = 282 while items remain, and 284 once
            // the list is exhausted.
            a = (y.MoveNext() ? 1 : 0) * -2 + 284;

        }

        private static void HexMayCorruptAppDomain(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR y, ref object z, ref DefaultInterpolatedStringHandler aa, CodeIDEPythonComponent ab)
        {
            // Gives a value of 541 while no pyRuntimeInfo has been stored and 542 once one exists.
            a = pyRuntimeInfo is null ? 0 : 1;
            a = a * 1 + 541;
        }

        private static bool setNegativeInfinitySymbolVARFLAGFSOURCE(ref int a, ref int b, ref int c, Exception x, ref object y, ref byte[] z, ref OperationCanceledExceptionSwitchValueState aa, ref Version ab, ref int ac, ref Task ad, ref TaskAwaiter ae, ref Py.GILState af, ref PyModule ag, ref RhinoDoc ah, ref GH_Document ai, ref string aj, ref PyObject ak, ref Exception al, CodeIDEPythonComponent? am, GH_IO.Serialization.GH_IReader an)
        {
            // Sets b to 5 and c to 494 and returns false. The reader an and the document
            // references are left untouched.
            b = 5;
            c = 494;
            return default;
        }

        private static List<string> EnablePropertysetLongTimePattern(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
        {
            // Ordinal comparison is case-sensitive, so "Lib" and "lib" both survive the Distinct
            // below. The comparer is also handed back to the caller through f.
            var stringComparer = StringComparer.Ordinal;
            f = stringComparer;
            // Drops null entries. The trailing select-into-select passes each string through
            // unchanged.
            var strings =
                from @string in d
                where @string != null
                select @string into @string
                select @string;

            // Builds a new list with duplicates removed; for example, ["a", null, "A", "a"] yields
            // "a" and "A" once each. A null d makes the LINQ calls throw ArgumentNullException.
            var enumerable = Enumerable.ToList(Enumerable.Distinct(strings, comparer: f));
            b = 0;
            return enumerable;
        }

        private static List<string> FromOACurrencyHardwareDevice(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Sets b to 4 and c to 724 and returns a null list without touching e or the
            // enumerator i.
            b = 4;
            c = 724;
            return null;
        }

        private static string StrongNameTokenFromAssemblyStringToCoTaskMemAnsi(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Returns the string already held in m and clears b. The process, regex and enumerator
            // parameters are not used.
            var result = m;
            b = 0;
            return result;
        }

        private static void SaveCompletedgetAssemblyIsPrivate(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object? m, ref MethodInfo? n, ref object[]? o, ref MethodInfo? p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[]? u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple? aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException? ag, ref Exception? ah, CodeIDEPythonComponent? ai, IGH_DataAccess aj)
        {
            // Clears k before the read, so if GetData stores nothing for index j, the IGH_Goo test
            // below fails and a becomes 230. A goo value gives 229. The boolean result of GetData
            // is not used.
            k = null;
            aj.GetData<object>(j, ref k);
            a = k is IGH_Goo ? 0 : 1;
            a = a * 1 + 229;
        }

        private static void MarkUsedgetKeyData(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object? m, ref MethodInfo? n, ref object[]? o, ref MethodInfo? p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[]? u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple? aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException? ag, ref Exception? ah, CodeIDEPythonComponent? ai, IGH_DataAccess aj)
        {
            // Sets b to 1 and c to 279 and reads none of the other parameters.
            b = 1;
            c = 279;
        }

        private static List<string> InvalidOperationEmptyStackTrackingServices(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Starts an empty result list g and a case-insensitive set h, so entries that differ
            // only in letter case count as equal there.
            var comparer = StringComparer.OrdinalIgnoreCase;
            g = new List<string>();
            h = new HashSet<string>(comparer);
            // Splits on the platform path separator, which is ';' on Windows and ':' elsewhere.
            // StringSplitOptions.None keeps empty entries, so "C:\a;;C:\b" gives three entries
            // with an empty one in the middle. A null f throws NullReferenceException.
            i = f.Split(Path.PathSeparator, StringSplitOptions.None);
            // Resets the index j to the first split entry and sets a to 737. The return value is
            // null; the prepared list, set and array reach the caller only through g, h and i.
            j = 0;
            a = 737;
            return null;
        }

        private static bool DefineFieldSystemLazyDebugView(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Sets b to 1 and c to 353 and returns false, leaving the GIL state, the enumerators
            // and the set untouched.
            b = 1;
            c = 353;
            return default;
        }

        private static string ManagedsetDefaultThreadCurrentUICulture(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Clears b and returns null. The process, regex and enumerator passed in are not read.
            b = 0;
            return null;
        }

        private static CodeIDEPythonComponent.MarshalDirectiveExceptionLdelemR UnsafeRegisterWaitForSingleObjectRequireFull(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.getFirstPermissionThatFailedIInternalMessage d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, OperationCanceledExceptionSwitchValueState m, CodeIDEPythonComponent n)
        {
            // Picks the first runtime in e that passes the predicate d.UnknownSolarCalendar. An
            // empty list or no match gives null, so a becomes 574; a match gives 573.
            g = e.FirstOrDefault(d.UnknownSolarCalendar);
            a = g != null ? 0 : 1;
            a = a * 1 + 573;
            return default;
        }

        private static string setWindowTopFoundMonthPatternFlag(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Passes the value out through s rather than as the return value, which stays null.
            // Then b is set to 4 and c to 660.
            s = r;
            b = 4;
            c = 660;
            return default;
        }

        private static string AccessTokenMapToDictionaryAdapter(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Returns the string already held in k and clears b.
            var result = k;
            b = 0;
            return result;
        }

        private static string ArraySubTypeRCCryptoServiceProvider(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Sets b to 5 and c to 619 and returns a null string.
            b = 5;
            c = 619;
            return default;
        }

        private static bool BodyNameSTOREASSEMBLYSTATUSPARTIALINSTALL(ref int a, ref int b, ref int c, Exception x, ref string y, ref string z, ref HashSet<string> aa, ref Py.GILState ab, ref object ac, ref object ad, ref object ae, ref object af, ref IEnumerator ag, ref object ah, ref IEnumerator ai, ref object aj, ref string ak, ref IDisposable al, ref int am, ref string an, ref bool ao, ref string ap, CodeIDEPythonComponent? aq)
        {
            // Gives a value of 314 when the Python engine is already initialized and 313 when it
            // is not.
            a = PythonEngine.IsInitialized ? 1 : 0;
            a = a * 1 + 313;
            return default;
        }

        private static bool NativeVersionInfoActivationTypeName(ref int a, ref int b, ref int c, Exception x, ref string y, ref string z, ref HashSet<string> aa, ref Py.GILState ab, ref object ac, ref object ad, ref object ae, ref object af, ref IEnumerator ag, ref object ah, ref IEnumerator ai, ref object aj, ref string ak, ref IDisposable al, ref int am, ref string an, ref bool ao, ref string ap, CodeIDEPythonComponent? aq)
        {
            // Reads Current from the non-generic enumerator ai, which the caller must already have
            // advanced, and keeps it in aj.
            var current = ai.Current;
            aj = current;
            // Gives a value of 330 when the static PermissionSetNameDeleteLocalDataStore is null
            // and 331 when it is set.
            a = CodeIDEPythonComponent.GetInteropTypeFromXmlElementgetPersistKeyInCsp.PermissionSetNameDeleteLocalDataStore is null ? 0 : 1;
            a = a * 1 + 330;
            return default;
        }

        private static void getStringSectionRaiseDeserializationEvent(ref int a, ref int b, ref int c, Exception x, Process y)
        {
            // Traces as follows: a process gives 0 * 2 + 299 = 299, and a null y gives 301.
            a = y is not null ? 0 : 1;
            a = a * 2 + 299;
        }

        private static void DescriptionMetadataEntryFieldIdIsSymbol(ref int a, ref int b, ref int c, Exception x, ref object y, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> z, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> aa, ref object[] ab, ref int ac, ref int ad, ref object ae, ref Type af, ref object? ag, ref MethodInfo? ah, ref object[]? ai, ref MethodInfo? aj, ref object ak, ref Type al, ref object am, ref MethodInfo an, ref object[]? ao, ref Py.GILState ap, ref List<PyObject> aq, ref PyDict ar, ref int @as, ref bool at, ref PyTuple? au, ref PyObject av, ref PyTuple aw, ref int ax, ref int ay, ref PyObject az, ref PythonException? ba, ref Exception? bb, CodeIDEPythonComponent? bc, IGH_DataAccess bd)
        {
            // Sets only b, to 4. The Python call state, the inputs and a and c are all left as
            // they were.
            b = 4;
        }

        private static bool CreateDefaultTypeInfoContinuationTask(ref int a, ref int b, ref int c, Exception x, ref StringComparison y, ref bool z, string aa, string ab)
        {
            // Gives a value of 787 on Windows and 786 on other platforms. The strings aa and ab
            // are not compared here, and the method returns false.
            a = (RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? 1 : 0) * 1 + 786;
            return default;
        }

        private static List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> FormKDDisallowUnassignedStop(ref int a, ref int b, ref int c, Exception x, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> d, ref string e, ref string[] f, ref object g, ref string h, ref Py.GILState i, ref object? j, ref object k, ref object l, ref IEnumerator? m, ref object? n, ref object? o, ref string p, ref Dictionary<string, (string, string)> q, ref Regex r, ref IEnumerator? s, ref string t, ref string u, ref string v, ref IDisposable? w, ref Dictionary<string, (string, string)> x1, ref bool y, ref string[] z, ref int aa, ref string ab, ref Match? ac, ref int ad, ref int ae, ref int af, ref int ag, ref object? ah, ref string? ai, ref string aj, ref bool ak, ref string al, ref string am, ref List<string> an, ref object? ao, ref object? ap, ref object? aq, ref object? ar, ref List<string> s1, ref object? at, ref object? au, ref IEnumerator? av, ref object? aw, ref int ax, ref string ay, ref bool az, ref string ba, CodeIDEPythonComponent bb)
        {
            // Passes the static object to its own Target delegate as the first argument, together
            // with j and n, and stores the result in o.
            o = CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.SetDynamicBaseLIBFLAGFCONTROL.Target(CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.SetDynamicBaseLIBFLAGFCONTROL, j, n);
            // Gives a value of 72 when GetContextNameObjectEndOfString has not been set and 73
            // once it has.
            a = CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.GetContextNameObjectEndOfString is null ? 0 : 1;
            a = a * 1 + 72;
            return null;
        }

        private static List<string> GetTypesNoBuffering(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Appends k to the caller's list e without any check, so null or repeated entries are
            // kept. The same list instance is returned.
            e.Add(k);
            var result = e;
            b = 0;
            return result;
        }

        private static void SizeOfDataCollectionStart(ref int a, ref int b, ref int c, Exception x, ref object y, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> z, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> aa, ref object[] ab, ref int ac, ref int ad, ref object ae, ref Type af, ref object? ag, ref MethodInfo? ah, ref object[]? ai, ref MethodInfo? aj, ref object ak, ref Type al, ref object am, ref MethodInfo an, ref object[]? ao, ref Py.GILState ap, ref List<PyObject> aq, ref PyDict ar, ref int @as, ref bool at, ref PyTuple? au, ref PyObject av, ref PyTuple aw, ref int ax, ref int ay, ref PyObject az, ref PythonException? ba, ref Exception? bb, CodeIDEPythonComponent? bc, IGH_DataAccess bd)
        {
            // Takes the item at index ay from the Python tuple aw into az, then sets a to the
            // fixed value 255.
            az = aw[ay];
            a = 255;
        }

        private static string NormalizeDMN(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object? j, ref string k)
        {
            // Stores the native handle returned for f in g. A zero handle gives 1 * 8 + 588 = 596,
            // and any other handle gives 588.
            g = CrossContextDelegateGetXmlTypeForInteropType(f);
            a = (g == IntPtr.Zero ? 1 : 0) * 8 + 588;
            return default;
        }

        private static void setKeyStoregetIIDGuid(ref int a, ref int b, ref int c, Exception x, Process y)
        {
            // Sets b to 5 and c to 303. The process y is not read.
            b = 5;
            c = 303;
        }

        private static void TargetSiteTRACEGUIDINFO(ref int rva0, ref int rva4, ref int rvac, Exception rvax, ref object rvay, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> rvaz, ref List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> rva10, ref object[] rva14, ref int rva18, ref int rva1c, ref object rva20, ref Type rva24, ref object? rva28, ref MethodInfo? rva2c, ref object[]? rva30, ref MethodInfo? rva34, ref object rva38, ref Type rva3c, ref object rva40, ref MethodInfo rva44, ref object[]? rva48, ref Py.GILState rva4c, ref List<PyObject> rva50, ref PyDict rva54, ref int rva58, ref bool rva5c, ref PyTuple? rva60, ref PyObject rva64, ref PyTuple rva68, ref int rva6c, ref int rva70, ref PyObject rva74, ref PythonException? rva78, ref Exception? rva7c, CodeIDEPythonComponent? rva80, IGH_DataAccess rva84)
        {
            // Sets only the second integer, rva4, to 4. Every other parameter is left as it was.
            rva4 = 4;
        }

        private static bool MEMORYBASICINFORMATIONSecurityContextDisableFlow(ref int a, ref int b, ref int c, Exception x, ref PyObject y, ref Py.GILState z, ref PyObject aa, ref object ab, ref BoundingBox ac, ref object ad, ref bool ae, ref BoundingBox af, CodeIDEPythonComponent ag)
        {
            // Py.GIL acquires Python's global interpreter lock, and the lock is released when the
            // returned state is disposed. It is not disposed here, so the lock is still held after
            // return until the caller disposes z.
            z = Py.GIL();
            a = 404;
            return default;
        }

    }

}
