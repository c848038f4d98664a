/*
 * Holds the small step methods of a Grasshopper component that runs Python code through
 * Python.NET, each step reading and writing a shared set of locals passed by reference. The first
 * three int parameters carry control: a receives the number of the next step, b receives a status
 * code such as 0, 1, 3 or 5, and c is written in one step. Many steps branch on a single test, so
 * a is computed as a base number plus 0 or an offset. The steps compare Python runtime details,
 * set the Python library path, check file paths and extensions, advance and dispose enumerators,
 * release the Python GIL and Python objects, and dispose objects held in the component's fields.
 */
#pragma warning disable RCS1018
#pragma warning disable RCS1032
#pragma warning disable RCS1054
#pragma warning disable RCS1058
#pragma warning disable RCS1067
#pragma warning disable RCS1085
#pragma warning disable RCS1098
#pragma warning disable RCS1110
#pragma warning disable RCS1129
#pragma warning disable RCS1186
#pragma warning disable RCS1194
#pragma warning disable RCS1234

using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Python.Runtime;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Threading.Tasks;
using Grasshopper.Kernel.Types;
using static Grasshopper.Kernel.GH_RuntimeMessageLevel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        #region Methods

        /// <summary>
        /// Branches on whether the static field
        /// CreateTokenZoom.CATEGORYSUBCATEGORYLeftToRightIsolate has been assigned: a becomes 90
        /// when the field is null and 91 when it is set. The returned list is the type's default,
        /// null, so the step's outcome is only what it writes into a.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> CurrentPrincipalAssemblyReferenceDependentAssemblySize(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 90 + (CreateTokenZoom.CATEGORYSUBCATEGORYLeftToRightIsolate == null ? 0 : 1) * 1;

            return default;
        }

        /// <summary>
        /// Disposes three objects held in the component's fields in a fixed order and stops at the
        /// first field found null, writing 452, 453 or 454 into a to show which field it was. Only
        /// a pass that reaches the end sets b to 0; an early return leaves b as it was.
        /// </summary>
        static void EntityRefTryRemove(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            var PermissionSetNameSqrt = d.PermissionSetNameSqrt;

            if (PermissionSetNameSqrt == null)
            {
                a = 452;

                return;
            }

            // The first object is disposed before the second field is read, so a stop at step 453
            // or 454 leaves this field still pointing at an object that has already been disposed.
            PermissionSetNameSqrt.Dispose();

            var PreLoadEntrygetEnabled = d.PreLoadEntrygetEnabled;

            if (PreLoadEntrygetEnabled == null)
            {
                a = 453;

                return;
            }

            PreLoadEntrygetEnabled.Dispose();
            // This field is cleared straight after its Dispose call, so if the third field turns
            // out null and the method returns at step 454, this field is already null while the
            // first field is not.
            d.PreLoadEntrygetEnabled = null;

            var MSILManifestFlags = d.MSILManifestFlags;

            if (MSILManifestFlags == null)
            {
                a = 454;

                return;
            }

            MSILManifestFlags.Dispose();
            // The remaining fields are cleared only after every Dispose call has returned. A later
            // call then finds PermissionSetNameSqrt null and goes to step 452 instead of disposing
            // the same objects again.
            d.PermissionSetNameSqrt = null;
            d.PreLoadEntrygetEnabled = null;
            d.MSILManifestFlags = null;
            b = 0;
        }

        /// <summary>
        /// Releases the GIL state held in m and sets b to 3. Disposing a Py.GILState gives the
        /// Python global interpreter lock back, so this must run on the thread that took it. The
        /// return value is false, the default for bool.
        /// </summary>
        static bool CurrentAppDomaingetSkipSize(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.getVariantTypeIBindableIterableOrIIterable g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref Rhino.RhinoDoc o, ref Grasshopper.Kernel.GH_Document p, ref string q, ref Python.Runtime.PyObject r, ref System.Exception s, CodeIDEPythonComponent t, GH_IO.Serialization.GH_IReader u)
        {
            m.Dispose();

            b = 3;

            return default;
        }

        /// <summary>
        /// Hands back the flag already stored in i as the result and sets b to 0 to end the
        /// sequence.
        /// </summary>
        static bool ProcessIdHasCurrent(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
        {
            var m = i;

            b = 0;

            return m;
        }

        /// <summary>
        /// Only writes 3 into b; every other argument passed by reference keeps its value.
        /// </summary>
        static void ShrConvI(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            b = 3;
        }

        /// <summary>
        /// Compares the Python version text of the component's current runtime info with the
        /// version in e, case-insensitively with ordinal rules. For example "3.11" matches "3.11"
        /// but not "3.1". Two null versions count as equal, while a single null does not match. The
        /// result is returned and b is set to 0.
        /// </summary>
        static bool getDriveTypeTrimExcess(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            var f = string.Equals(d.InterfaceIsIInspectableValueClassMarshaler.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);

            b = 0;

            return f;
        }

        /// <summary>
        /// Sets b to 5 and returns null, the default for string.
        /// </summary>
        static string MakePointerTypeGetIndexedProperty(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            b = 5;

            return default;
        }

        /// <summary>
        /// Returns the Python object already held in d and sets b to 0.
        /// </summary>
        static Python.Runtime.PyObject UnloadGetSources(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, Python.Runtime.PyModule e, string f)
        {
            var g = d;

            b = 0;

            return g;
        }

        /// <summary>
        /// Branches on whether the static field CreateTokenZoom.GetDynamicPartitionsMatchAnyKeyword
        /// is set: a becomes 163 when it is null and 164 when it is set. The returned list is null.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> FindReferenceInContextsetApplicationTrust(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 163 + (CreateTokenZoom.GetDynamicPartitionsMatchAnyKeyword == null ? 0 : 1) * 1;

            return default;
        }

        /// <summary>
        /// Returns false and sets b to 0.
        /// </summary>
        static bool CMSSECTIONIDSTRINGSECTIONFileSystemAuditRule(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            var y = false;

            b = 0;

            return y;
        }

        /// <summary>
        /// Passes the Python executable path of the component's current runtime info and the path
        /// in e to ObjectHolderListFilterTypeNameIgnoreCase. It returns that helper's answer and
        /// sets b to 0.
        /// </summary>
        static bool WindowsAccountNameFieldTypes(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, CodeIDEPythonComponent.PyRuntimeInfo e)
        {
            var f = ObjectHolderListFilterTypeNameIgnoreCase(d.InterfaceIsIInspectableValueClassMarshaler.PythonExe, e.PythonExe);

            b = 0;

            return f;
        }

        /// <summary>
        /// Takes the current string from the list enumerator g, keeps it in i, and passes it with
        /// the flag e to UnregisterAssemblyDeriveBytes. That call also fills j through its out
        /// parameter. The runtime info it returns is stored in k for the next step.
        /// </summary>
        static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> TokenTypeAreAuditRulesProtected(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            var n = g.Current;

            i = n;

            var o = m.UnregisterAssemblyDeriveBytes(i, e, out j, false);

            k = o;

            // A non-null runtime info leads to step 562. A null one leads to step 564, because the
            // offset of 1 is multiplied by 2.
            a = 562 + (k != null ? 0 : 1) * 2;

            return default;
        }

        /// <summary>
        /// Returns the flag already stored in l and sets b to 0.
        /// </summary>
        static bool FileStatusFlagsDXNNN(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            var o = l;

            b = 0;

            return o;
        }

        /// <summary>
        /// Compares d with the component's ServerCallbackUnsafeRegisterWaitForSingleObject using
        /// exact ordinal rules. Equal text leads to step 392 and any difference, including a change
        /// in case, leads to 393.
        /// </summary>
        static void WaitForPendingFinalizersForkJoin(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            a = 392 + (string.Equals(d, g.ServerCallbackUnsafeRegisterWaitForSingleObject, StringComparison.Ordinal) ? 0 : 1) * 1;
        }

        /// <summary>
        /// Looks at the parameter at index j in the component's
        /// EmitWriteLineRuntimeReflectionExtensions. A list-access parameter gives (1 - 1) * -1 =
        /// 0, so a becomes 232. Any other access gives (0 - 1) * -1 = 1, so a becomes 233. An index
        /// out of range throws here.
        /// </summary>
        static void setCurrencyGroupSizesgetOpen(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            a = 232 + (((aj.EmitWriteLineRuntimeReflectionExtensions[j].Access == Grasshopper.Kernel.GH_ParamAccess.list) ? 1 : 0) + -1) * -1 * 1;
        }

        /// <summary>
        /// Disposes the Python tuple in ab, which drops the reference the .NET side holds to it,
        /// and then sets b to 3.
        /// </summary>
        static void CreationTimeUtcOFB(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            ab.Dispose();

            b = 3;
        }

        /// <summary>
        /// Compares the version in e with 3.7 using System.Version, which compares component by
        /// component, so 3.10 counts as higher than 3.7. A lower version such as 3.6 leads to step
        /// 768, while 3.7 or higher leads to 767. The returned bool is false.
        /// </summary>
        static bool GivenNameWindowsRuntimeImportAttribute(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            a = 767 + ((e < new System.Version(3, 7)) ? 1 : 0) * 1;

            return default;
        }

        /// <summary>
        /// Points Python.NET at the library file named in pyRuntimeInfo and records its executable
        /// path in pyExePath. Python.NET reads PythonDLL when the engine starts, so this must
        /// happen before initialization. An embedded runtime leads to step 552 (548 + 4), any other
        /// runtime to 548.
        /// </summary>
        static void FileModeHasCustomAttribute(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.StaticMethodOnlyLPTStr d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            Python.Runtime.Runtime.PythonDLL = pyRuntimeInfo.PythonDllPath;

            pyExePath = pyRuntimeInfo.PythonExe;

            a = 548 + (pyRuntimeInfo.IsEmbedded ? 1 : 0) * 4;
        }

        /// <summary>
        /// Advances the enumerator n by one item as a side effect. When another item exists, a
        /// becomes 349 - 27 = 322; when the sequence is exhausted, a stays at 349. The returned
        /// bool is false.
        /// </summary>
        static bool IEnumMonikerClassSemanticsMask(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            a = 349 + (n.MoveNext() ? 1 : 0) * -27;

            return default;
        }

        static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> AddXmlAttributeFormatStubInfo(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            @as = CreateTokenZoom.FieldEntryAsyncCausalityOperation.Target.Invoke(CreateTokenZoom.FieldEntryAsyncCausalityOperation, aq);

            a = 130 + (CreateTokenZoom.XmlNamespaceEncoderFileHashAlgorithm == null ? 0 : 1) * 1;

            return default;
        }

        /// <summary>
        /// Sets b to 1 and returns false.
        /// </summary>
        static bool EventIdAlreadyInProgress(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, CodeIDEPythonComponent n)
        {
            b = 1;

            return default;
        }

        /// <summary>
        /// Only writes 0 into b.
        /// </summary>
        static void EscapeSidNameUse(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            b = 0;
        }

        /// <summary>
        /// Sets b to 5 and c to 81 and returns a null list. This is the step in this file that
        /// writes c.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> AppendDataSetDiscretionaryAclProtection(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 5;

            c = 81;

            return default;
        }

        /// <summary>
        /// Casts the enumerator u to IDisposable so it can be disposed later. An enumerator that
        /// implements IDisposable leads to step 142, and one that does not, or a null u, leads to
        /// 143.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> RfcNameIObserver(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y = u as System.IDisposable;

            a = 142 + (y != null ? 0 : 1) * 1;

            return default;
        }

        /// <summary>
        /// Sets b to 0 and returns null.
        /// </summary>
        static string EnumCategoriesFlagsPurgeAuditRules(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            b = 0;

            return null;
        }

        /// <summary>
        /// Stores the value from NewobjHashAlgorithmName in e, resets f to zero, and moves on to
        /// step 597.
        /// </summary>
        static string LimitTimeOpCode(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            e = NewobjHashAlgorithmName();

            f = 0u;

            a = 597;

            return default;
        }

        /// <summary>
        /// Returns false and sets b to 0.
        /// </summary>
        static bool IsByValueOpenScope(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            var o = false;

            b = 0;

            return o;
        }

        /// <summary>
        /// Sets b to 5 and returns null.
        /// </summary>
        static string IdentityObjectTaskWaitBehavior(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 5;

            return default;
        }

        /// <summary>
        /// Takes the extension of the path in k, which includes the leading dot (for example
        /// "run.py" gives ".py"), and looks it up in the set g using the set's own comparer. A
        /// match leads to step 505 and no match to 504. A path with no extension yields an empty
        /// string, which matches only if the set contains one.
        /// </summary>
        static bool getHashAlgorithmPageUp(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref System.Runtime.CompilerServices.MagicVTUI.countInterrupt i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            l = Path.GetExtension(k);

            a = 504 + (g.Contains(l) ? 1 : 0) * 1;

            return default;
        }

        /// <summary>
        /// Branches on the size of the runtime list g: an empty list leads to step 44 and a list
        /// with any entries to 45.
        /// </summary>
        static void OnDeserializedgetLoaderOptimization(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Windows.Forms.ToolStripMenuItem j, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref CodeIDEPythonComponent.EncodingPort m, CodeIDEPythonComponent n, System.Windows.Forms.ToolStripDropDown o)
        {
            a = 44 + (g.Count == 0 ? 0 : 1) * 1;
        }

        /// <summary>
        /// Moves on to step 119 and returns a null list.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> DefineDefaultConstructorgetAccessRightType(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            a = 119;

            return default;
        }

        /// <summary>
        /// Moves on to step 642 and returns null.
        /// </summary>
        static string IHashCodeProviderIEnumSTORECATEGORY(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            a = 642;

            return default;
        }

        /// <summary>
        /// Sets b to 3 and returns a null task.
        /// </summary>
        static System.Threading.Tasks.Task GetUninitializedObjectIReflectableType(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent i)
        {
            b = 3;

            return default;
        }

        /// <summary>
        /// Casts the enumerator o to IDisposable for later disposal. A disposable enumerator leads
        /// to step 194, and a non-disposable or null one leads to 195.
        /// </summary>
        static System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> NonBlockingAssignDelegate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y = o as System.IDisposable;

            a = 194 + (y != null ? 0 : 1) * 1;

            return default;
        }

        /// <summary>
        /// Treats null, empty and whitespace-only text in e alike. Any of them leads to step 310,
        /// for example "   " gives 310, while text such as "lib" gives 309.
        /// </summary>
        static void StaticIndexRangePartitionForIListArgumentItemNotExist(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            a = 309 + (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Cleans the path text in f before testing it. Trimming first means surrounding spaces
        /// cannot hide a path that exists.
        /// </summary>
        static void GuaranteeSizeRegisterAssembly(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref System.Exception i, CodeIDEPythonComponent j)
        {
            g = f.Trim();

            // A one-character array is built from the XOR expression and kept in e so it can be
            // turned into the string that is searched for.
            e = new char[] { (char)(224 ^ 194) };

            // Each occurrence of that character is replaced with a string made from a new empty
            // array, which deletes it. e is reassigned to that empty array in the same expression.
            g = g.Replace(new string((char[])e), new string((char[])(e = new char[] { })));

            // An existing file leads to step 794 and a missing one to 793. File.Exists returns
            // false rather than throwing for an empty or malformed path.
            a = 793 + (System.IO.File.Exists(g) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Passes the runtime info in k to getLatencyModeSecurityAssert, which also fills l through
        /// its out parameter. A true answer leads to step 563 and a false one to 564. The returned
        /// list is null.
        /// </summary>
        static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> HebrewNumberParsingStategetDiscretionaryAcl(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string i, ref string j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            a = 563 + (getLatencyModeSecurityAssert(k, out l) ? 0 : 1) * 1;

            return default;
        }

        /// <summary>
        /// Sets b to 3 and returns false.
        /// </summary>
        static bool ContinuationTaskFromTaskKerbWorkstationUnlockLogon(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 3;

            return default;
        }

        #endregion Methods
    }
}
