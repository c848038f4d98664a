/*
 * Static step helpers for the Python script component. Each does one small piece of work and then
 * writes integer codes into its first three ref parameters: a, b and sometimes c. The work
 * includes comparing script text, reading Grasshopper inputs, invoking a cached Python callable,
 * disposing Python.NET objects, checking interpreter paths, parsing version numbers and building
 * runtime settings. Branches are written as arithmetic: a 0/1 flag times a step, plus a base, so a
 * helper picks one of two values for a without an if around the assignment. The long ref parameter
 * lists let helpers for the same operation share one set of locals, so an index, a PyDict, an
 * enumerator or a call result carries from one helper to the next.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Rhino;
using Rhino.Geometry;
using Rhino.Runtime;
using Rhino.DocObjects;
using Python.Runtime;
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Rhino.Runtime.InteropWrappers;
using System.Threading.Tasks;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        
        /// <summary>
        /// Compares the component's current ScriptCode with f by value using string.Equals. When
        /// they match, q is 0 and a becomes 457. When they differ, q is 1 and a becomes 2 + 457 =
        /// 459. A null ScriptCode throws NullReferenceException here, while a null f simply counts
        /// as different.
        /// </summary>
        private static void StoreDeploymentMetadataPropertyEnumerationInternalRM(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref Object h, ref Object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            int q;
            if (o.ScriptCode.Equals(f)) q = 0; else {q = 1;}
            int p = q * 2 + 457;a = p;
        }

        private static void NativeNationalOrderablePartitioner(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref Object[] h, ref int i, ref int j, ref Object k, ref System.Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref System.Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int al;
            // Only af's nullness is tested, not its Python value. A non-null reference gives 0 * 1
            // + 255 = 255, and null gives 256.
            if ((af != null)) al = 0; else {al = 1;}
            int ak = al * 1 + 255;a = ak;
        }

        /// <summary>
        /// Advances the shared string enumerator i by one element. The move itself is the side
        /// effect that later helpers rely on.
        /// </summary>
        private static bool DaylightBiassetSoapOptions(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref Object f, ref System.Collections.Generic.HashSet<string> g, ref System.Runtime.CompilerServices.SetMethodBodyToTicks.IDLDESCgetEnforceLegacyJapaneseDateParsing h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // While another element exists, a is 1 * -4 + 502 = 498. At the end of the sequence
            // MoveNext is false and a is 502.
            int n = (i.MoveNext() ? 1 : 0) * -4 + 502;a = n;
            bool o = default;return o;
        }

        private static string ReflectionPermissionFlagKeyContainerPermission(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref Object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // Does no work except set b to 3 and c to 615. No locals are touched.
            b = 3;c = 615;
            string m = default;return m;
        }

        /// <summary>
        /// Decides whether two paths name the same location, after normalisation, without regard to
        /// letter case.
        /// </summary>
        private static bool GenericWriteRandomAccess(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string h)
        {
            // The comparison mode is also written back to e, so later steps that share e use the
            // same case-insensitive ordinal rule.
            System.StringComparison i = System.StringComparison.OrdinalIgnoreCase;e = i;
            // GetFullPath resolves relative segments and the current directory first, so
            // "dir\..\File.py" and "file.py" in the working folder compare equal. The outcome goes
            // into the shared f, not the return value. A null, empty or malformed path throws from
            // GetFullPath before any comparison happens.
            bool j = string.Equals(System.IO.Path.GetFullPath(g), System.IO.Path.GetFullPath(h), e);f = j;
            b = 4;c = 785;
            bool k = default;return k;
        }

        private static void IntegerDecryptKeyExchange(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref Object[] h, ref int i, ref int j, ref Object k, ref System.Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref System.Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Disposing the PyDict releases the Python reference that holds the keyword arguments,
            // so x must not be used by any later step. If x was never assigned this throws
            // NullReferenceException.
            x.Dispose();b = 4;
        }

        private static void setProcessorArchitecturegetIsAnonymous(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref Object[] h, ref int i, ref int j, ref Object k, ref System.Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref System.Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int al;
            // Runs a Python isinstance check of the call result ab against the type object kept in
            // the static field FreezeDependentOSMetadataSupportUrl. A match gives 0 * 9 + 251 =
            // 251, and any other object gives 260.
            if (ab.IsInstance(FreezeDependentOSMetadataSupportUrl)) al = 0; else {al = 1;}
            int ak = al * 9 + 251;a = ak;
        }

        private static void getDateTimeRegionInfo(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref Object[] h, ref int i, ref int j, ref Object k, ref System.Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref System.Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Advances the loop index y that is shared through the ref list before testing the
            // bound, so each call moves one element forward.
            int ak = y + 1;y = ak;
            // While y is still inside f, a is 246 - 6 = 240. Once it reaches f.Count, a is 246.
            // For example, with three entries and y moving from 2 to 3, the test fails and a
            // becomes 246.
            int al = (y < f.Count ? 1 : 0) * -6 + 246;a = al;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo HashElementTransformMetadataGetSources(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref System.Exception n, ref string o, string p, bool q, bool r)
        {
            // Calls getDependentAssemblygetCanRead with the runtime info k and flag r before that
            // info is published to i.
            getDependentAssemblygetCanRead(k, r);
            // Copies k into the shared slot i so that other helpers, such as
            // TNtCategoryMembershipData, can return it. The step ends with b = 3 and c = 756.
            CodeIDEPythonComponent.PyRuntimeInfo s = k;i = s;
            b = 3;c = 756;
            CodeIDEPythonComponent.PyRuntimeInfo t = default;return t;
        }

        private static bool TypeLibFuncAttributeUnsafeToStringArray(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref Object i, ref Object j, ref Object k, ref Object l, ref System.Collections.IEnumerator m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            int z;
            // The test is on a static field, so its result is the same for every component
            // instance. Null gives a = 342, and any assigned value gives 343.
            if (CodeIDEPythonComponent.ImportedFromTypeLibAttributeAdvise.setVersionAddedIManifestInformation == null) z = 0; else {z = 1;}
            int x = z * 1 + 342;a = x;
            bool y = default;return y;
        }

        private static string getProtectedgetMinimumLevel(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref Object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // Sets only b to 4. No other state changes.
            b = 4;
            string m = default;return m;
        }

        private static void ByteTypeInfosetCalendar(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref Object[] h, ref int i, ref int j, ref Object k, ref System.Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref System.Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // k is cleared before reading, so an input that yields nothing leaves null in k rather
            // than the value from an earlier index.
            object ak = null;k = ak;
            // Reads the input parameter at index j into k as a plain object. The index j and the
            // value k are the same locals that VTDISPATCHmpublicKeyBlob later uses to fill h[j].
            aj.GetData<Object>(j, ref k);
            int am;
            // Grasshopper goo wrappers give a = 227. Anything else, including null from an empty
            // input, gives 228.
            if (k is Grasshopper.Kernel.Types.IGH_Goo) am = 0; else {am = 1;}
            int al = am * 1 + 227;a = al;
        }

        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> getNumberDecimalDigitsDefaultInterfaceAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref Object h, ref string i, ref Python.Runtime.Py.GILState j, ref Object k, ref Object l, ref Object m, ref System.Collections.IEnumerator n, ref Object o, ref Object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref System.Collections.IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Hands back the list that was built in the shared slot e and sets b to 0.
            System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = e;b = 0;
            return bd;
        }

        private static string SelfAffectingProcessMgmtFamORAssem(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref Object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            // Moves the array index m forward before the bound check, just as the list loop above
            // moves y.
            int t = m + 1;m = t;
            // Inside the array, a is 1 * -21 + 650 = 629. When m equals l.Length, a is 650. For
            // example, a three-element array with m going from 2 to 3 yields 650.
            int u = (m < l.Length ? 1 : 0) * -21 + 650;a = u;
            string v = default;return v;
        }

        private static void getSecurityIdentifierGuidStyles(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref Object[] h, ref int i, ref int j, ref Object k, ref System.Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref System.Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Refreshes the cached script object first, so the call below runs against the current
            // script rather than a stale compiled one.
            ai.UpdateCacheScriptObject();
            // Casts the stored callable to PyObject and invokes it with positional args aa and
            // keyword args x, keeping the result in ab. A value that is not a PyObject throws
            // InvalidCastException, and errors raised in Python surface as PythonException.
            Python.Runtime.PyObject ak = ((Python.Runtime.PyObject)ai.SystemAuditObjectPlatformID).Invoke(aa, x);ab = ak;
            // If g holds more than one entry, a is (1 - 1) * -1 * 10 + 250 = 250. With zero or one
            // entry, it is (0 - 1) * -1 * 10 + 250 = 260.
            int al = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 250;a = al;
        }

        /// <summary>
        /// Builds a fresh settings object from the runtime info f and stores it on the component.
        /// The field is assigned only after both properties are filled.
        /// </summary>
        private static void InternalRemotingServicesNormalize(ref int a, ref int b, ref int c, ref Object d, CodeIDEPythonComponent e, CodeIDEPythonComponent.PyRuntimeInfo f)
        {
            CodeIDEPythonComponent h = e;
            CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers i = new CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers();
            CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers j = i;
            string l = f.PythonVersion;
            object g;
            // A null version is replaced by new string(new char[0]), which is the empty string, so
            // the settings never carry null. The char array is also left in d.
            if ((l == null)) {char[] k = new char[0];g = k;d = g;l = new string(k);}
            j.PythonVersion = l;
            CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers m = i;
            string o = f.PythonExe;
            // PythonExe gets the same null-to-empty replacement as PythonVersion, using a new
            // zero-length array.
            if ((o == null)) {char[] n = new char[0];g = n;d = g;o = new string(n);}
            m.PythonExe = o;
            // Replacing the field, rather than mutating the old object, means anything already
            // holding the previous settings keeps its old values.
            h.SymLanguageVendorAddToken = i;
            b = 0;
        }

        private static bool getTotalMinutesDeclaredMethods(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            // Sets only b to 4.
            b = 4;
            bool l = default;return l;
        }

        private static void OtherNeutralsSemaphoreFullException(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref Object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            int n;
            // When j has no inner exception, n is 0 and a is 217. When it wraps one, a is -2 + 217
            // = 215.
            if (j.InnerException == null) n = 0; else {n = 1;}
            int m = n * -2 + 217;a = m;
        }

        private static string GetMopsInitialized(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref Object j, ref string k)
        {
            // Stores the value from SignHashIDynamicProperty in e and zeroes f. It then sets a to
            // 593 and leaves b and c unchanged.
            uint l = SignHashIDynamicProperty();e = l;
            uint m = default;f = m;
            a = 593;
            string n = default;return n;
        }

        private static void VTDISPATCHmpublicKeyBlob(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> f, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> g, ref Object[] h, ref int i, ref int j, ref Object k, ref System.Type l, ref Object m, ref System.Reflection.MethodInfo n, ref Object[] o, ref System.Reflection.MethodInfo p, ref Object q, ref System.Type r, ref Object s, ref System.Reflection.MethodInfo t, ref Object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Puts the input value k into argument slot j of h. An index outside h throws
            // IndexOutOfRangeException. a is then fixed at 233.
            h[j] = k;a = 233;
        }

        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> StructuralComparisonsTranslate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref Object h, ref string i, ref Python.Runtime.Py.GILState j, ref Object k, ref Object l, ref Object m, ref System.Collections.IEnumerator n, ref Object o, ref Object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref System.Collections.IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Disposes the shared IDisposable x, so it must not be used afterwards. Sets b to 3.
            x.Dispose();b = 3;
            System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bd = default;return bd;
        }

        private static bool StringToHGlobalUniSuiteName(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref Object h, ref Rhino.Geometry.BoundingBox i, ref Object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // Sets only b to 1. The bounding boxes and Python objects in the list are left
            // untouched.
            b = 1;
            bool n = default;return n;
        }

        private static System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> HasDefaultValueAdmin(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> e, ref string f, ref string[] g, ref Object h, ref string i, ref Python.Runtime.Py.GILState j, ref Object k, ref Object l, ref Object m, ref System.Collections.IEnumerator n, ref Object o, ref Object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref Object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref Object ap, ref Object aq, ref Object ar, ref Object @as, ref System.Collections.Generic.List<string> at, ref Object au, ref Object av, ref System.Collections.IEnumerator aw, ref Object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // A new empty string list is placed in at before the branch, so later steps always
            // find a list there.
            System.Collections.Generic.List<string> bd = new System.Collections.Generic.List<string>();at = bd;
            int bg;
            // As with the other static checks, a null field gives a = 149, and any assigned value
            // gives 150.
            if (CodeIDEPythonComponent.signStoreOperationUnpinDeployment.HeaderNamespaceGetDayName == null) bg = 0; else {bg = 1;}
            int be = bg * 1 + 149;a = be;
            System.Collections.Generic.List<SponsorStateInfoCreateDecryptor.AddConnectAccessgetParamName> bf = default;return bf;
        }

        private static void ContractHelperCMSASSEMBLYREFERENCEFLAG(ref int a, ref int b, ref int c, ref Object d, CodeIDEPythonComponent e)
        {
            // A true flag gives 1 * 1 + 36 = 37, and false gives 36.
            int f = (e.getCultureNameTokenListCount ? 1 : 0) * 1 + 36;a = f;
        }

        private static bool getAllowMultipleCustomAttributeEncodedArgument(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            int n;
            // The branch depends only on whether a callable reference is stored. A non-null
            // reference gives a = 417, and null gives 2 + 417 = 419.
            if (i.SystemAuditObjectPlatformID != null) n = 0; else {n = 1;}
            int l = n * 2 + 417;a = l;
            bool m = default;return m;
        }

        private static bool AppendDataPanic(ref int a, ref int b, ref int c, ref Object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // File.Exists gives false for a null or empty path rather than throwing. A present DLL
            // therefore gives a = 771, and a missing or unset one gives 770.
            int i = (System.IO.File.Exists(h.PythonDllPath) ? 1 : 0) * 1 + 770;a = i;
            bool j = default;return j;
        }

        private static void CancelEnable(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<Object> f, ref System.Type g, ref System.Collections.Generic.List<Object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref Object j, ref Object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            // Sends the whole list h to output index n as a single list, not item by item. Sets b
            // to 0.
            m.SetDataList(n, (System.Collections.IEnumerable)h);b = 0;
        }

        private static System.Collections.Generic.List<string> getAsBstrSetThrowOnRelative(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> h, ref string[] i, ref int j, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Sets only a to 729.
            a = 729;
            System.Collections.Generic.List<string> o = default;return o;
        }

        private static bool IsEventgetFilter(ref int a, ref int b, ref int c, ref Object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // A null or empty DLL path gives a = 770, the same value the File.Exists check gives
            // for a missing file. A non-empty path gives 769.
            int i = (string.IsNullOrEmpty(h.PythonDllPath) ? 1 : 0) * 1 + 769;a = i;
            bool j = default;return j;
        }

        private static bool CompatibleComparerSetCompatibilitySwitches(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref Object i, ref Object j, ref Object k, ref Object l, ref System.Collections.IEnumerator m, ref Object n, ref System.Collections.IEnumerator o, ref Object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Reads the whole file at path e into f. A missing or unreadable file throws here,
            // before the GIL below is taken, so a read failure never leaves the lock held.
            string x = System.IO.File.ReadAllText(e);f = x;
            // The set uses ordinal comparison, so names that differ only in case are kept as
            // separate entries.
            System.Collections.Generic.HashSet<string> y = new System.Collections.Generic.HashSet<string>((System.Collections.Generic.IEqualityComparer<string>)System.StringComparer.Ordinal);g = y;
            // Acquires the Python GIL and keeps the GILState in h. It must be disposed later on
            // the same thread to release the lock, and all Python.NET calls in between depend on
            // it being held.
            Python.Runtime.Py.GILState z = Python.Runtime.Py.GIL();h = z;
            a = 314;
            bool aa = default;return aa;
        }

        private static CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute GetSymAttributesetFeedbackSize(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.NumberNegativePatterngetWantsToListen d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref Object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string j, CodeIDEPythonComponent.ThreadPoolWaitCallbackAllocateBufferCreatingNewBuffers k, CodeIDEPythonComponent l)
        {
            // Wraps the first runtime found in e, with null as the second argument, and sets b to
            // 0. If e is empty, e[0] throws ArgumentOutOfRangeException.
            CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute m = new CodeIDEPythonComponent.GetDynamicDirectoryGetCachedSoapAttribute(e[0], null);b = 0;
            return m;
        }

        private static bool EraIReadOnlyDictionary(ref int a, ref int b, ref int c, ref Object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            // Builds a three-part version from capture groups 1 to 3. For example, groups "3",
            // "11" and "4" give 3.11.4. A group that did not participate has Value "", so
            // int.Parse throws FormatException, and numbers beyond int range throw
            // OverflowException.
            f = new System.Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            bool h = true;b = 0;
            return h;
        }

        private static string getIsInitializedIClrStrongName(ref int a, ref int b, ref int c, ref Object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            int o;
            // pyRuntimeInfo is read from a static method, so it is shared by all instances. A
            // non-null value gives a = 359, and null gives 360.
            if (pyRuntimeInfo != null) o = 0; else {o = 1;}
            int m = o * 1 + 359;a = m;
            string n = default;return n;
        }

        private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> BgtUnCollection(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
            // Records whether the process runs on Windows so that later steps sharing e can branch
            // on the platform.
            bool m = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);e = m;
            // An empty runtime list is created up front, so f is never null even if no candidate
            // is found.
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> n = new System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>();f = n;
            // List<string>.Enumerator is a struct. Keeping it in the ref slot g means every later
            // MoveNext acts on this one copy, so the iteration position is not lost between
            // helpers. a is set to 556.
            System.Collections.Generic.List<string>.Enumerator o = l.ParseFailureKindInstances().GetEnumerator();g = o;
            a = 556;
            System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> p = default;return p;
        }

        private static void ModuleHandleSiteMembershipCondition(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref Object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Sets only b to 4.
            b = 4;
        }

        private static void NativeVersionInfoEncodedEnumType(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<Object> f, ref System.Type g, ref System.Collections.Generic.List<Object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref Object j, ref Object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            // Sets b to 3 and c to 294 and nothing else.
            b = 3;c = 294;
        }

        private static CodeIDEPythonComponent.PyRuntimeInfo TNtCategoryMembershipData(ref int a, ref int b, ref int c, System.Exception d, ref Object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref System.Exception n, ref string o, string p, bool q, bool r)
        {
            // Returns the runtime info that HashElementTransformMetadataGetSources stored in i,
            // and sets b to 0.
            CodeIDEPythonComponent.PyRuntimeInfo s = i;b = 0;
            return s;
        }

        private static bool SingleProducerSingleConsumerQueueDebugViewgetNaNSymbol(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            int h;
            // A missing settings object gives a = 515. Once InternalRemotingServicesNormalize has
            // stored one, a is 516.
            if (d.SymLanguageVendorAddToken == null) h = 0; else {h = 1;}
            int f = h * 1 + 515;a = f;
            bool g = default;return g;
        }
    }
}
