/*
 * Static step helpers for a Grasshopper Python script component. Each one takes the ref integers
 * a, b and c, plus ref locals and the component instance, and does one small piece of work:
 * splitting a search-path string, taking or releasing the Python GIL, reading the script file,
 * comparing Python versions, or disposing an enumerator or process. Each then writes a number into
 * a, or into b and c. Where there is a branch, a 0/1 flag is scaled and offset so one assignment
 * picks one of two numbers. Most helpers return default(T), so their real outputs are the ref
 * arguments they write.
 */
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using static GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets up the path-collection state: an empty result list in g, a seen-set in h, the split
        /// entries in i and an index of 0 in j, then puts 735 in a. The returned list is default,
        /// so callers must read g, h, i and j instead.
        /// </summary>
        private static List<string> GetFileNameWithoutExtensionSecond(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            StringComparer t = StringComparer.Ordinal;
            List<string> o = new List<string>();
            g = o;
            // An ordinal comparer makes the set case-sensitive and culture-independent, so "C:\Py"
            // and "c:\py" count as two different entries.
            HashSet<string> p = new HashSet<string>(t);
            h = p;
            // Splits on the platform path-list separator, ';' on Windows and ':' elsewhere. For
            // example, "C:\A;C:\B" gives two entries, and empty segments such as from "A;;B" are
            // kept. A null f throws a NullReferenceException here.
            string[] q = f.Split(System.IO.Path.PathSeparator);
            i = q;
            int r = 0;
            j = r;
            a = 735;
            List<string> s = default;
            return s;
        }
        private static string GetAmbiguousTimeOffsetsPathTooLongException(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Only sets b to 0 and returns null; none of the other ref arguments are touched.
            b = 0;
            return null;
        }
        private static string getDisplayNamegetDisallowPublisherPolicy(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Returns the component's script folder path unchanged and sets b to 0.
            string f = e.GetScriptFolderPath();
            b = 0;
            return f;
        }
        private static List<string> ManifestPathBr(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Disposes the shared string enumerator before setting b to 3. The enumerator must
            // already be assigned, since a null i throws here.
            i.Dispose();
            b = 3;
            List<string> m = default;
            return m;
        }
        private static List<getActivityOptionsEndDTD> GlobalizationAssemblymhandle(ref int a, ref int b, ref int c, Exception d, ref List<getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The as-cast yields null when t does not implement IDisposable, so x may be null even
            // when t is not.
            IDisposable bd = t as System.IDisposable;
            x = bd;
            // Picks a by disposability: a disposable enumerator gives 0 * 1 + 142 = 142, and a
            // non-disposable one gives 143.
            var bg = x != null ? 0 : 1;
            var be = bg * 1 + 142;
            a = be;
            List<getActivityOptionsEndDTD> bf = default;
            return bf;
        }
        private static void listParallelForEach(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // List<T>.Enumerator is a struct; disposing through the ref parameter acts on the
            // caller's own copy rather than a local duplicate. Then b is set to 3.
            i.Dispose();
            b = 3;
        }
        private static void NativeStackRegisterPopref(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            // Checks whether the Python engine is up: an initialized engine gives a = 1 * 1 + 444
            // = 445, otherwise 444.
            var g = (PythonEngine.IsInitialized ? 1 : 0) * 1 + 444;
            a = g;
        }
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> getIsGenericMethodArgumentException(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // Reads the enumerator's current path. This is only meaningful after a MoveNext that
            // returned true, as done in OpenStandardOutputSafePEFileHandle.
            string m = g.Current;
            h = m;
            // Probes that path for runtime information and passes e through. Its out string goes
            // into i and the result into j.
            PyRuntimeInfo n = l.MoveBufferAreaTokenOrigin(h, e, out i, false);
            j = n;
            // The factor 2 spaces the two outcomes: a found runtime gives a = 560, and a null
            // result gives 1 * 2 + 560 = 562.
            var q = j != null ? 0 : 1;
            var o = q * 2 + 560;
            a = o;
            List<PyRuntimeInfo> p = default;
            return p;
        }
        private static void DarkGreenSafeArraySubType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            // Py.GIL acquires Python's global interpreter lock and returns a state whose disposal
            // releases it. Storing it in g lets a later step dispose it. Then a is set to 463.
            Py.GILState p = Py.GIL();
            g = p;
            a = 463;
        }
        private static void DowngradeFromWriterLockInvalidOperationException(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            int i;
            // Case-sensitive ordinal equality against the component's stored string; two nulls
            // compare equal. A match gives a = 392 and a mismatch gives 393.
            if (string.Equals(d, g.PrivateBinPathProbeValueIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGS, StringComparison.Ordinal)) i = 0;
            else
            {
                i = 1;
            }
            var h = i * 1 + 392;
            a = h;
        }
        /// <summary>
        /// Disposes the GIL state held in l, which releases the interpreter lock taken earlier, and
        /// then sets b to 4. The returned bool is default false.
        /// </summary>
        private static bool fAnonymousTypegetCultureInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ShouldExitCurrentIterationDriveFormat g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            ((System.IDisposable)l).Dispose();
            b = 4;
            bool t = default;
            return t;
        }
        private static void SetApartmentStateGetSourceLineInfoDelegate(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // Does no work besides setting b to 5 and c to 286.
            b = 5;
            c = 286;
        }
        private static bool CheckAccessOnOverrideFlushFinalBlock(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            // Builds a list from the string j and keeps it in e. An empty list gives a = 383 and a
            // non-empty one gives 384. A null return would throw at e.Count.
            List<string> l = PopulateDefaultValuesBrfalse(j);
            e = l;
            var o = e.Count == 0 ? 0 : 1;
            var m = o * 1 + 383;
            a = m;
            bool n = default;
            return n;
        }
        private static bool ActualValuegetIsCanonical(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref ShouldExitCurrentIterationDriveFormat g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref TaskAwaiter k, ref Py.GILState l, ref PyModule m, ref RhinoDoc n, ref GH_Document o, ref PyObject p, ref Exception q, CodeIDEPythonComponent r, GH_IReader s)
        {
            // GetResult blocks until the task in j finishes and rethrows its exception if it
            // faulted. This wait happens before the GIL is taken, so the lock is not held during
            // the wait.
            System.Runtime.CompilerServices.TaskAwaiter t = j.GetAwaiter();
            k = t;
            k.GetResult();
            // Acquires the GIL only after the task has completed, keeps the state in l for later
            // disposal, and sets a to 486.
            Py.GILState u = Py.GIL();
            l = u;
            a = 486;
            bool v = default;
            return v;
        }
        private static bool ConstructionLevelActivatorInternalParseStateE(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref DXNDSgetCurrent.CountdownEventHResult h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Returns the flag l as it stands and sets b to 0.
            bool n = l;
            b = 0;
            return n;
        }
        private static List<getActivityOptionsEndDTD> SyncTextWriterGetAllCustData(ref int a, ref int b, ref int c, Exception d, ref List<getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Starts an empty result list in e, then looks up the script file path and keeps it in
            // f.
            List<getActivityOptionsEndDTD> bd = new List<getActivityOptionsEndDTD>();
            e = bd;
            string be = bc.GetScriptFilePath();
            f = be;
            // File.Exists returns false rather than throwing for a null, empty or inaccessible
            // path. An existing file gives a = 56 and a missing one gives 55.
            var bf = File.Exists(f) ? 1 : 0;
            var bf1 = bf * 1 + 55;
            a = bf1;
            List<getActivityOptionsEndDTD> bg = default;
            return bg;
        }
        private static void SpecialNamegetUnwind(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Calls the component's DateOfBirthStargS method and then sets b to 0; no value is
            // produced.
            d.DateOfBirthStargS();
            b = 0;
        }
        private static void ConcurrentStackInternalParseStateE(ref int a, ref int b, ref int c, ref AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            int i;
            // Tests the pyRuntimeInfo member: a non-null value gives a = 537 and null gives 538.
            if (pyRuntimeInfo != null) i = 0;
            else
            {
                i = 1;
            }

            var h = i * 1 + 537;
            a = h;
        }
        private static void ArgumentInvalidRegistryOptionsCheckgetCspKeyContainerInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            // Sets b to 0 and nothing else.
            b = 0;
        }
        private static string SetSystemAclProtectionSystemPageSize(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Sets b to 5 and c to 645 and returns a default null string.
            b = 5;
            c = 645;
            string t = default;
            return t;
        }
        private static string ProviderNamesgetApplicationManifestBytes(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Reads the whole file at k into memory, detecting the encoding from a byte-order mark
            // or defaulting to UTF-8. A missing file or unreadable path throws here, before b is
            // set.
            string m = File.ReadAllText(k);
            b = 0;
            return m;
        }
        private static List<CodeIDEPythonComponent.PyRuntimeInfo> OpenStandardOutputSafePEFileHandle(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string h, ref string i, ref PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // Advances the path enumerator. When another item exists, a = 1 * -4 + 563 = 559; at
            // the end of the list, a = 563.
            var m = (g.MoveNext() ? 1 : 0) * -4 + 563;
            a = m;
            List<PyRuntimeInfo> n = default;
            return n;
        }
        private static AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION RestoreFlowAssemblyKeyNameAttribute(ref int a, ref int b, ref int c, ref DISPPARAMSGBDecoder d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, ShouldExitCurrentIterationDriveFormat m, CodeIDEPythonComponent n)
        {
            // A null runtime field on d gives a = 569, and a set one gives 570.
            var q = d.MethodImplAttributesSafeLsaPolicyHandle == null ? 0 : 1;
            var o = q * 1 + 569;
            a = o;
            AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION p = default;
            return p;
        }
        private static void AccessRightTypeEnumAppPath(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getActivityOptionsEndDTD> f, ref List<getActivityOptionsEndDTD> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Sets b to 1 without reading or writing any of the other ref arguments.
            b = 1;
        }
        private static List<getActivityOptionsEndDTD> KeyValuePairsHasRelatedActivityID(ref int a, ref int b, ref int c, Exception d, ref List<getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Copies the non-generic enumerator's current item into au. This relies on a prior
            // successful MoveNext, since many enumerators throw on Current otherwise.
            object bd = t.Current;
            au = bd;
            // A null IsAttachedGuid on the shared static member gives a = 155, and a non-null
            // value gives 156.
            var bg = CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.IsAttachedGuid == null ? 0 : 1;
            var be = bg * 1 + 155;
            a = be;
            List<getActivityOptionsEndDTD> bf = default;
            return bf;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo getDenySetInstanceDXYMN(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Copies the runtime info in l into j, sets b to 2 and c to 758, and returns null; the
            // result is carried in j.
            PyRuntimeInfo t = l;
            j = t;
            b = 2;
            c = 758;
            PyRuntimeInfo u = default;
            return u;
        }
        private static void FormatLiteralsGetArguments(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            int n;
            // The factor 5 spreads the outcomes: a null ThrowOnUnmappableCharMaskSystemX gives a =
            // 210, and a non-null one gives 215.
            if (ThrowOnUnmappableCharMaskSystemX == null) n = 0;
            else
            {
                n = 1;
            }

            var m = n * 5 + 210;
            a = m;
        }
        private static System.Threading.Tasks.Task getUseSaltGetInterfaceMap(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            // Hands back the task held in g unchanged and sets b to 0.
            System.Threading.Tasks.Task i = g;
            b = 0;
            return i;
        }
        private static List<string> MLangCodePageEncodinggetEventHandlerType(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Appends m to the list in g; a List allows duplicates, so nothing is filtered here.
            // Then it advances l: more items give a = 732 - 3 = 729, and the end of the list gives
            // 732.
            g.Add(m);
            var o = (l.MoveNext() ? 1 : 0) * -3 + 732;
            a = o;
            List<string> p = default;
            return p;
        }
        private static void GetMemberGetMachineStoreForApplication(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<Object> f, ref System.Type g, ref List<Object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // Sets b to 4 and c to 296 only.
            b = 4;
            c = 296;
        }
        private static bool IEnumSTORECATEGORYSUBCATEGORYIMembershipCondition(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            // A null ResourceManagerGetSatelliteAssemblySucceededITypeInfo gives a = 517, and a
            // set value gives 518.
            var h = d.ResourceManagerGetSatelliteAssemblySucceededITypeInfo == null ? 0 : 1;
            var f = h * 1 + 517;
            a = f;
            bool g = default;
            return g;
        }
        /// <summary>
        /// Disposes the process object in e, which releases its handle without ending the process,
        /// then sets b to 5 and returns null.
        /// </summary>
        private static string CreateDecryptorEventSourceOptions(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            ((System.IDisposable)e).Dispose();
            b = 5;
            string m = default;
            return m;
        }
        private static AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION DoNotDisposeTotalMilliseconds(ref int a, ref int b, ref int c, ref DISPPARAMSGBDecoder d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref DefaultInterpolatedStringHandler j, ref string k, ref DefaultInterpolatedStringHandler l, ShouldExitCurrentIterationDriveFormat m, CodeIDEPythonComponent n)
        {
            // Parses the runtime's version string into a field on d. For example, "3.9.10" parses
            // and gives a = 576, while "3" or "3.9.10rc1" fails, leaving the field null and giving
            // a = 575.
            var o = (System.Version.TryParse(d.MethodImplAttributesSafeLsaPolicyHandle.PythonVersion, out d.CMSSECTIONIDCOUNTERSECTIONNotSupportedSortedListNestedWrite) ? 1 : 0) * 1 + 575;
            a = o;
            AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION p = default;
            return p;
        }
        private static bool NetworkShortcutsDTDSubset(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            // Returns false and sets b to 0; the runtime argument e is not examined.
            bool f = false;
            b = 0;
            return f;
        }
        private static List<string> UseHebrewRuleGetVarCustData(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Returns the list in e as-is, which may be null, and sets b to 0.
            List<string> m = e;
            b = 0;
            return m;
        }
        private static bool getAsUnknownsetExecution(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            // Compares the stored and candidate Python version strings ignoring case, so "3.9"
            // matches "3.9" exactly. A null stored runtime throws before the comparison runs.
            bool f = string.Equals(d.ResourceManagerGetSatelliteAssemblySucceededITypeInfo.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
            b = 0;
            return f;
        }
        private static System.Threading.Tasks.Task FromIdgetNamespaceName(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            // A true flag f gives a = 530, and a false one gives 531.
            var i = f ? 0 : 1;
            var i2 = i * 1 + 530;
            a = i2;
            System.Threading.Tasks.Task j = default;
            return j;
        }
        private static List<getActivityOptionsEndDTD> DelegateWrapperMbcsXml(ref int a, ref int b, ref int c, Exception d, ref List<getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Sets a to 119 and returns a default null list; all other arguments are left alone.
            a = 119;
            List<getActivityOptionsEndDTD> bd = default;
            return bd;
        }

        private static string GetDeclaredFieldCallElement(ref int a, ref int b, ref int c)
        {
            // Decodes the embedded resource bytes as UTF-8 and trims leading and trailing
            // whitespace before returning the text with b set to 0.
            string d = System.Text.Encoding.UTF8.GetString(Resources.def_AGENTS_py).Trim();
            b = 0;
            return d;
        }
        private static void ErrorMessageIsPunctuation(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Replaces the component's attributes object with a new one bound to this component,
            // then sets b to 0.
            d.m_attributes = new DependentOSMetadataSupportUrlgetAllInternalsVisible(d);
            b = 0;
        }
        private static bool GetRuntimePropertiesHashAlgorithmName(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, PyRuntimeInfo h)
        {
            // Returns true without inspecting the versions or the runtime info, and sets b to 0.
            bool i = true;
            b = 0;
            return i;
        }
        private static string ChainSelectorOrdinalRandomizedComparer(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Wraps the host's own running process in a Process object stored in e, then sets a to
            // 660.
            System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess();
            e = p;
            a = 660;
            string q = default;
            return q;
        }
        private static bool setInvocationListInvalidOperationCannotRemoveFromStackOrQueue(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool h, CodeIDEPythonComponent i, PyObject j, IGH_PreviewArgs k)
        {
            // Writes true into h; the method's own return value stays default false, so callers
            // must read h. It also sets b to 6 and c to 435.
            var l = true;
            h = l;
            b = 6;
            c = 435;
            bool m = default;
            return m;
        }
        private static List<getActivityOptionsEndDTD> ActivationTypeNameSMALLRECT(ref int a, ref int b, ref int c, Exception d, ref List<getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // A null TYPEKINDFormDDisallowUnassigned gives a = 67, and a non-null value gives 68.
            var bf = CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.TYPEKINDFormDDisallowUnassigned == null ? 0 : 1;
            var bf1= bf * 1 + 67;
            a = bf1;
            List<getActivityOptionsEndDTD> be = default;
            return be;
        }
        private static GH_Exposure DefineInitializedDataNativeRVA(ref int a, ref int b, ref int c)
        {
            // Reports the tertiary exposure level, which places the component in the third group
            // of its toolbar panel, and sets b to 0.
            GH_Exposure d = GH_Exposure.tertiary;
            b = 0;
            return d;
        }
        private static string StringBuilderAnsiNotYetChecked(ref int a, ref int b, ref int c, Exception d, ref System.Diagnostics.Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Copies the string in l into m, sets b to 5 and c to 681, and returns a default null
            // string.
            string p = l;
            m = p;
            b = 5;
            c = 681;
            string q = default;
            return q;
        }
    }
}
