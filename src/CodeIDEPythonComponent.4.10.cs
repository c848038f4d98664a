/*
 * Holds static step methods of CodeIDEPythonComponent that each do at most one small action and
 * then write numbers into the first three ref integers (a, b, c), which the caller reads to pick
 * what runs next. Many compute the number for a from a condition as flag * k + base, which gives
 * either base or base + k. State is shared through long lists of ref parameters, so values one
 * step stores (a GIL handle, an enumerator, a runtime record, a path) become inputs to later steps
 * that take the same slots. The actions include taking the Python GIL, building and probing a
 * Python DLL path, parsing a version string, filtering path lists, killing a process, disposing
 * Python objects and scheduling work on a task or on the Rhino UI thread.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.HTML;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Text;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using Eto.Forms;
using Eto.Drawing;
using System.Drawing.Drawing2D;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a fresh string list and chooses the next step from whether a static cached member
        /// is set. The declared return value is always null, so callers must take results from the
        /// ref parameters, here ao and a.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> BackupBooleanTypeInfo(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The new empty list is written to ao, so the caller's variable now refers to it and
            // no longer to any list it held before. Later steps that add to ao start from zero
            // entries.
            System.Collections.Generic.List<string> bd = new System.Collections.Generic.List<string>();
            ao = bd;
            int bg;
            // Branch on a static member being null: null gives flag 0, anything else gives flag 1.
            if (CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.NativeStackRegisterIsNegativeInfinity == null)
                bg = 0;
            else
            {
                bg = 1;
            }
            // Worked: null gives 0 * 1 + 105 = 105; non-null gives 1 * 1 + 105 = 106.
            int be = (int)bg * 1 + 105;
            a = be;
            // default of a reference type is null; the list built above reaches the caller only
            // through ao.
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> bf = default;
            return (System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>)bf;
        }

        /// <summary>
        /// Writes only b = 1 and c = 619 and leaves a as it was. The returned string is always
        /// null.
        /// </summary>
        private static string ProgIdRedirectionEntryGetComSlotForMethodInfo(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            b = 1;
            c = 619;
            string m = default;
            return (string)m;
        }

        /// <summary>
        /// Chooses between 650 (o is not null) and 651 (o is null). Unlike steps that test a static
        /// member, this one tests an enumerator the caller passed in.
        /// </summary>
        private static string BindToMonikerSetSystemAclProtection(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            int v;
            // The flag is inverted: a present enumerator gives 0.
            if (o != null)
                v = 0;
            else
            {
                v = 1;
            }
            // Worked: o set gives 0 + 650 = 650; o null gives 1 + 650 = 651.
            int t_ = (int)v * 1 + 650;
            a = t_;
            string u = default;
            return (string)u;
        }

        /// <summary>
        /// Tests a member of the component instance i instead of a static member, and uses a step
        /// of 2, so the two results are 419 and 421 rather than consecutive numbers.
        /// </summary>
        private static bool InvariantCultureIgnoreCaseDXNM(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            int n;
            // Throws NullReferenceException if i is null, because the member is read before any
            // other step.
            if (i.DebugActivityIddwReserved != null)
                n = 0;
            else
            {
                n = 1;
            }
            // Worked: member set gives 0 * 2 + 419 = 419; member null gives 1 * 2 + 419 = 421.
            int l = (int)n * 2 + 419;
            a = l;
            bool m = default;
            return (bool)m;
        }

        /// <summary>
        /// Acquires the Python global interpreter lock and hands the GILState back through h, then
        /// sets a = 211.
        /// </summary>
        private static void GetTypeInfoNamesetServerIdentityObject(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Py.GIL() blocks until this thread holds the lock. The returned GILState must be
            // disposed later to release it, so it is kept in h where a later step can dispose it,
            // not released here.
            Python.Runtime.Py.GILState m = Python.Runtime.Py.GIL();
            h = m;
            a = 211;
        }

        /// <summary>
        /// Only sets b = 3. All the other ref parameters pass through unchanged.
        /// </summary>
        private static void BaseAddressFilePathRijndaelManaged(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> f, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            b = 3;
        }

        /// <summary>
        /// Only sets b = 0.
        /// </summary>
        private static void TraceOperationBeginGetRuntimeField(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            b = 0;
        }

        /// <summary>
        /// Resets the integer slot y to 0 before moving to step 247. Any count held in y from an
        /// earlier pass is lost at this point.
        /// </summary>
        private static void IFileAssociationEntrysetNegativeSign(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> f, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int ak = default(int);
            y = ak;
            a = 247;
        }

        /// <summary>
        /// Chooses 344 when the static member TKINDUNIONgetIsEvent is null and 345 when it is set.
        /// The return value is always false.
        /// </summary>
        private static bool getDataPointergetDateEnd(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            int z;
            if (CodeIDEPythonComponent.getNaNSymbolFormKDDisallowUnassigned.TKINDUNIONgetIsEvent == null)
                z = 0;
            else
            {
                z = 1;
            }
            // Worked: null gives 0 + 344 = 344; set gives 1 + 344 = 345.
            int x = (int)z * 1 + 344;
            a = x;
            bool y = default;
            return (bool)y;
        }

        /// <summary>
        /// Terminates process e, then writes b = 5 and c = 303.
        /// </summary>
        private static void IsMethodOverloadedsetChannelData(ref int a, ref int b, ref int c, System.Exception d, System.Diagnostics.Process e)
        {
            // Nothing here catches an exception from Kill, so if it throws, it reaches the caller
            // before b and c are written. A null e throws NullReferenceException.
            e.Kill();
            b = 5;
            c = 303;
        }

        /// <summary>
        /// Writes b = 3 and c = 659 and returns a null string. It takes the same parameter layout
        /// as the other string-list steps but reads none of them.
        /// </summary>
        private static string TYPEKINDUtils(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            b = 3;
            c = 659;
            string t = default;
            return (string)t;
        }

        /// <summary>
        /// Sets b = 3 and returns false. j and k are accepted but not used.
        /// </summary>
        private static bool ArgsInArrayShutdown(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            b = 3;
            bool l = default;
            return (bool)l;
        }

        /// <summary>
        /// Chooses 394 when e is true and 395 when it is false.
        /// </summary>
        private static void SystemThreadingTasksFutureDebugViewSzArray(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            int i;
            // The flag is inverted: true gives 0.
            if (e)
                i = 0;
            else
            {
                i = 1;
            }
            // Worked: e true gives 0 + 394 = 394; e false gives 1 + 394 = 395.
            int h = (int)i * 1 + 394;
            a = h;
        }

        /// <summary>
        /// Same shape as getDataPointergetDateEnd but tests RevokeObjectParamRIPEMD. The results
        /// are 338 when it is null and 339 when it is set.
        /// </summary>
        private static bool ToBinaryTimeSpanStyles(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            int z;
            if (CodeIDEPythonComponent.getNaNSymbolFormKDDisallowUnassigned.RevokeObjectParamRIPEMD == null)
                z = 0;
            else
            {
                z = 1;
            }
            int x = (int)z * 1 + 338;
            a = x;
            bool y = default;
            return (bool)y;
        }

        /// <summary>
        /// Builds the candidate DLL path from the runtime record k and stores it in l. It then
        /// chooses 750 or 751 from whether k.PythonLib has a value.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo RegisterWellKnownServiceTypeLcid(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref System.Exception n, ref string o, string p, bool q, bool r)
        {
            // Path.Combine throws if either part is null, and returns VersionDll alone if
            // VersionDll is already a rooted path. The path left in l is the one later tested by
            // ExecutionEngineExceptiongetShortestDayNames and copied into PythonDllPath by
            // setAppendMetadataSectionManifestHashSize.
            string s = System.IO.Path.Combine(k.PythonHome, k.VersionDll);
            l = s;
            int v;
            // null and the empty string both count as "no lib", giving 750. Any other text gives
            // 751.
            if (string.IsNullOrEmpty(k.PythonLib))
                v = 0;
            else
            {
                v = 1;
            }
            int t_ = (int)v * 1 + 750;
            a = t_;
            CodeIDEPythonComponent.PyRuntimeInfo u = default;
            return (CodeIDEPythonComponent.PyRuntimeInfo)u;
        }

        /// <summary>
        /// Copies the executable path of the static runtime record into the static pyExePath field,
        /// then sets b = 0.
        /// </summary>
        private static void RoleClaimTypeThreadPoolCallBack(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized d, ref object e, CodeIDEPythonComponent f)
        {
            // Throws NullReferenceException if pyRuntimeInfo has not been assigned yet, so it must
            // be set before this step runs.
            pyExePath = pyRuntimeInfo.PythonExe;
            b = 0;
        }

        /// <summary>
        /// Chooses 270 when the PyDict x exists and 271 when it is null.
        /// </summary>
        private static void hashcollModuleVersionId(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> f, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int al;
            // The cast to object makes this a plain reference check, so any == overload on the
            // Python type is not invoked.
            if ((object)x != null)
                al = 0;
            else
            {
                al = 1;
            }
            // Worked: x present gives 0 + 270 = 270; x null gives 1 + 270 = 271.
            int ak = (int)al * 1 + 270;
            a = ak;
        }

        /// <summary>
        /// Same shape as BackupBooleanTypeInfo but tests EventFieldAttributePushRange and does not
        /// touch ao. The results are 67 when the member is null and 68 when it is set.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> LogonIdsSidThreadAbort(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            int bf;
            if (CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.EventFieldAttributePushRange == null)
                bf = 0;
            else
            {
                bf = 1;
            }
            // Worked: null gives 67; set gives 68.
            int bd = (int)bf * 1 + 67;
            a = bd;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> be = default;
            return (System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>)be;
        }

        /// <summary>
        /// Clears m and then checks whether the file at path l exists, choosing 752 if it does and
        /// 753 if it does not.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo ExecutionEngineExceptiongetShortestDayNames(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref System.Exception n, ref string o, string p, bool q, bool r)
        {
            // m is set to null before the check, so no value from an earlier probe survives into
            // the next step.
            string s = null;
            m = s;
            int v;
            // File.Exists returns false rather than throwing for a null, empty, malformed or
            // inaccessible path, so all of those lead to 753.
            if (System.IO.File.Exists(l))
                v = 0;
            else
            {
                v = 1;
            }
            // Worked: file present gives 0 + 752 = 752; file missing gives 1 + 752 = 753.
            int t_ = (int)v * 1 + 752;
            a = t_;
            CodeIDEPythonComponent.PyRuntimeInfo u = default;
            return (CodeIDEPythonComponent.PyRuntimeInfo)u;
        }

        /// <summary>
        /// Clears the version output f, then chooses 777 when the input text g is blank and 778
        /// when it has content.
        /// </summary>
        private static bool getRFCPatterngetDefaultRequestSet(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            // Clearing f first means a blank input never leaves an earlier parsed version in
            // place.
            f = null;
            int j;
            // null, the empty string and whitespace-only text all count as blank.
            if (string.IsNullOrWhiteSpace(g))
                j = 0;
            else
            {
                j = 1;
            }
            // Worked: "   " gives 0 + 777 = 777; "3.11" gives 1 + 777 = 778.
            int h = (int)j * 1 + 777;
            a = h;
            bool i = default;
            return (bool)i;
        }

        /// <summary>
        /// Unlike most steps here, its return value is meaningful: it wraps runtime record g, with
        /// null as the second argument, in a new RegistrationConnectionTypeIsSynchronized and sets
        /// b = 0.
        /// </summary>
        private static CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized PermissionRequestEvidenceGetRuntimeEvents(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.DecoderLdelemI d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string j, CodeIDEPythonComponent.SetSystemAclProtectionSignatureAlgorithm k, CodeIDEPythonComponent l)
        {
            CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized m = new CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized(g, null);
            b = 0;
            return (CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized)m;
        }

        /// <summary>
        /// Copies bounding box i into l, sets k to true and writes b = 1, c = 415. It returns
        /// false.
        /// </summary>
        private static bool getRuntimeVersionHString(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // BoundingBox is a struct, so l receives an independent copy; later changes to one do
            // not affect the other.
            l = i;
            bool n = (bool)true;
            k = n;
            b = 1;
            c = 415;
            bool o = default;
            return (bool)o;
        }

        /// <summary>
        /// Advances the runtime-list enumerator j and loops on 47 while items remain, or goes to 49
        /// once the list is exhausted.
        /// </summary>
        private static void getMinimumLevelGetNamespace(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem h, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.SpecificCulturesKeyContainerPermissionFlags l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n)
        {
            // Worked: MoveNext true gives 1 * -2 + 49 = 47; false gives 0 * -2 + 49 = 49. j is a
            // List enumerator struct passed by ref, so the advance is visible to the caller's
            // copy; a by-value copy would restart on every call.
            int o = (j.MoveNext() ? 1 : 0) * -2 + 49;
            a = o;
        }

        /// <summary>
        /// Starts h.EnvelopeEndFileDialogPermissionAccess on the thread pool and keeps the task in
        /// both a static field and g. It then writes b = 4 and c = 534 and returns null.
        /// </summary>
        private static System.Threading.Tasks.Task ExceptionArgumentIncreaseQuotaTo(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            // Task.Run returns at once, so the work may still be running when this step ends. The
            // static field keeps the task reachable for code that needs to wait on it or check it
            // later.
            AppDomainSortingSetupInfoSignatureHelper = System.Threading.Tasks.Task.Run(new System.Action(h.EnvelopeEndFileDialogPermissionAccess));
            System.Threading.Tasks.Task i = (System.Threading.Tasks.Task)AppDomainSortingSetupInfoSignatureHelper;
            g = i;
            b = 4;
            c = 534;
            System.Threading.Tasks.Task j = default;
            return (System.Threading.Tasks.Task)j;
        }

        /// <summary>
        /// Hands d.EuropeanNumberDenySetInstance to Rhino for execution on the UI thread, then sets
        /// b = 0. Routing through InvokeOnUiThread keeps UI work off whichever thread reached this
        /// step.
        /// </summary>
        private static void EnforceLegacyJapaneseDateParsingPermissionSetXmlSegment(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            Rhino.RhinoApp.InvokeOnUiThread(new System.Action(d.EuropeanNumberDenySetInstance), System.Array.Empty<object>());
            b = 0;
        }

        /// <summary>
        /// Disposes the runtime-list enumerator j and sets b = 3. It pairs with
        /// getMinimumLevelGetNamespace and ends the loop that step drives.
        /// </summary>
        private static void LdobjReadOnlyDictionaryValueEnumerator(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem h, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.SpecificCulturesKeyContainerPermissionFlags l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n)
        {
            j.Dispose();
            b = 3;
        }

        /// <summary>
        /// Checks whether enumerator t needs disposing: x receives t as IDisposable, or null. The
        /// result is 79 when there is something to dispose and 80 when there is not.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> PropertyCustomAttributeFormatException(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // as yields null both when t is null and when t does not implement IDisposable, so
            // both cases lead to 80.
            System.IDisposable bd = (object)t as System.IDisposable;
            x = bd;
            int bg;
            if (x != null)
                bg = 0;
            else
            {
                bg = 1;
            }
            // Worked: disposable gives 0 + 79 = 79; otherwise 1 + 79 = 80.
            int be = (int)bg * 1 + 79;
            a = be;
            System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> bf = default;
            return (System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem>)bf;
        }

        /// <summary>
        /// Looks up the first runtime record in e that matches the predicate d.IsAttachedDayOfYear
        /// and stores it in h. The result is 575 when a match is found and 576 when none is.
        /// </summary>
        private static CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized MethodNameIsOut(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.DecoderLdelemI d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string j, CodeIDEPythonComponent.SetSystemAclProtectionSignatureAlgorithm k, CodeIDEPythonComponent l)
        {
            // FirstOrDefault returns null when no item matches or e is empty, and throws
            // ArgumentNullException if e is null.
            CodeIDEPythonComponent.PyRuntimeInfo m = System.Linq.Enumerable.FirstOrDefault<CodeIDEPythonComponent.PyRuntimeInfo>(e, new System.Func<CodeIDEPythonComponent.PyRuntimeInfo, bool>(d.IsAttachedDayOfYear));
            h = m;
            int p;
            if (h != null)
                p = 0;
            else
            {
                p = 1;
            }
            // Worked: match found gives 0 + 575 = 575; no match gives 1 + 575 = 576.
            int n = (int)p * 1 + 575;
            a = n;
            CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized o = default;
            return (CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized)o;
        }

        /// <summary>
        /// Calls m.ScriptFolderPathExist() and gives 500 when it returns true and 499 when it
        /// returns false. Here true adds 1, the opposite of the null tests above.
        /// </summary>
        private static bool sharedPStateFlagsTYPEFLAGFAGGREGATABLE(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            int n = (m.ScriptFolderPathExist() ? 1 : 0) * 1 + 499;
            a = n;
            bool o = default;
            return (bool)o;
        }

        /// <summary>
        /// Loop counter step: increments ae, then returns to 254 while ae is still below the bound
        /// ad, and moves to 261 once it reaches the bound.
        /// </summary>
        private static void getFullDateTimePatternsetCryptoKeySecurity(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> f, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.PreLoadReadInt.FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int ak = ae + 1;
            ae = ak;
            // Worked with ad = 3: ae 1 becomes 2, 2 < 3 gives 1 * -7 + 261 = 254; ae 2 becomes 3,
            // 3 < 3 is false, giving 261. If ad is 0 or less, the first increment already leaves
            // the loop.
            int al = ((int)ae < (int)ad ? 1 : 0) * -7 + 261;
            a = al;
        }

        /// <summary>
        /// Reads the component's cached PyObject into e, choosing 402 when it is null and 403 when
        /// it is set.
        /// </summary>
        private static bool ResIdTKINDDISPATCH(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            Python.Runtime.PyObject n = (Python.Runtime.PyObject)m.SpinOnceArrayWithOffset;
            e = n;
            int q;
            // The comparison goes through PyObject's == operator, which may differ from a plain
            // reference check if that type overloads it.
            if (e == (Python.Runtime.PyObject)null)
                q = 0;
            else
            {
                q = 1;
            }
            // Worked: null gives 0 + 402 = 402; present gives 1 + 402 = 403.
            int o = (int)q * 1 + 402;
            a = o;
            bool p = default;
            return (bool)p;
        }

        /// <summary>
        /// Only sets b = 3 and returns null.
        /// </summary>
        private static string GrovelForResourceSetParallel(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            b = 3;
            string m = default;
            return (string)m;
        }

        /// <summary>
        /// Gives 314 when the Python engine is already initialized and 313 when it is not, so
        /// initialization can be skipped on later runs.
        /// </summary>
        private static bool SpecialFolderUnicode(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Worked: initialized gives 1 + 313 = 314; not initialized gives 0 + 313 = 313.
            int x = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 313;
            a = x;
            bool y = default;
            return (bool)y;
        }

        /// <summary>
        /// Writes b = 3 and c = 647 and returns null.
        /// </summary>
        private static string getCommandCMSSECTIONIDEVENTMAPSECTION(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            b = 3;
            c = 647;
            string t = default;
            return (string)t;
        }

        /// <summary>
        /// Releases the component's cached PyObject and clears it together with two other fields.
        /// If nothing is cached, it sets a = 454 instead and leaves b untouched.
        /// </summary>
        private static void ListBuilderUltimateResourceFallbackLocation(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            Python.Runtime.PyObject e = d.SpinOnceArrayWithOffset;
            // Returning early on null makes a repeated call harmless: the second call finds the
            // field already cleared and does not dispose again.
            if ((object)e == null)
            {
                a = 454;
                return;
            }
            // Dispose runs before the fields are nulled, so the object is released while a
            // reference to it is still held. Clearing afterwards stops later steps from reaching
            // the disposed object.
            e.Dispose();
            d.WriteThroughISecurityEncodable = null;
            d.SurrogateEncoderIBindableVectorView = null;
            d.SpinOnceArrayWithOffset = null;
            b = 0;
        }

        /// <summary>
        /// Parses the PythonVersion text of the runtime record held by d directly into d's version
        /// field, giving 578 on success and 577 on failure.
        /// </summary>
        private static CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized PermissionListSetTYPEDESC(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.DecoderLdelemI d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string j, CodeIDEPythonComponent.SetSystemAclProtectionSignatureAlgorithm k, CodeIDEPythonComponent l)
        {
            // Version.TryParse needs two to four numeric parts: "3.11" succeeds (1 + 577 = 578),
            // while "3", an empty string or null fail (0 + 577 = 577) and leave the field null.
            int m = (System.Version.TryParse(d.CMSSECTIONIDEVENTTAGSECTIONGetMachineStoreForDomain.PythonVersion, out d.DoNotVerifyExecuteAssembly) ? 1 : 0) * 1 + 577;
            a = m;
            CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized n = default;
            return (CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized)n;
        }

        /// <summary>
        /// Returns false and sets b = 0. None of the other arguments are read.
        /// </summary>
        private static bool OtherLetterCacheType(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool h, ref System.Exception i, string j, CodeIDEPythonComponent k)
        {
            bool l = false;
            b = 0;
            return (bool)l;
        }

        /// <summary>
        /// Filters list d with a cached predicate and removes duplicates that differ only in letter
        /// case. The result is a new list; d itself is left unchanged.
        /// </summary>
        private static System.Collections.Generic.List<string> ANSIXFormatBasic(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<string> d, ref string e, ref System.StringComparer f, CodeIDEPythonComponent g)
        {
            // The comparer is also written to f, so the caller can reuse the same case-insensitive
            // ordinal rule.
            System.StringComparer h = System.StringComparer.OrdinalIgnoreCase;
            f = h;
            // The predicate delegate is created once and stored in a static field; later calls
            // reuse it through ??. Worked: with ["Lib", "lib", "Dll"] passing the filter, the
            // result holds one of the two "lib" spellings plus "Dll". Where throws
            // ArgumentNullException if d is null.
            System.Collections.Generic.List<string> k = System.Linq.Enumerable.ToList<string>(System.Linq.Enumerable.Distinct<string>(System.Linq.Enumerable.Where<string>(d, CodeIDEPythonComponent.setXmlTypeNamegetHasEmbeddedSource.CurrentPrincipalGetSourceLineInfoDelegate ?? (CodeIDEPythonComponent.setXmlTypeNamegetHasEmbeddedSource.CurrentPrincipalGetSourceLineInfoDelegate = new System.Func<string, bool>(CodeIDEPythonComponent.setXmlTypeNamegetHasEmbeddedSource.CalliIsFlowSuppressed.setLeaseTimePeref))), f));
            b = 0;
            return (System.Collections.Generic.List<string>)k;
        }

        /// <summary>
        /// Stores the path built earlier in l into the shared record k as its PythonDllPath, then
        /// moves to 756.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo setAppendMetadataSectionManifestHashSize(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref string[] j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, ref string m, ref System.Exception n, ref string o, string p, bool q, bool r)
        {
            // k is a reference to the shared runtime record, so this write changes the record the
            // caller holds, not a copy. A null k throws NullReferenceException.
            k.PythonDllPath = l;
            a = 756;
            CodeIDEPythonComponent.PyRuntimeInfo s = default;
            return (CodeIDEPythonComponent.PyRuntimeInfo)s;
        }

        /// <summary>
        /// Only sets a = 332 and returns false.
        /// </summary>
        private static bool OnDeserializingAttributeRetargetable(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            a = 332;
            bool x = default;
            return (bool)x;
        }

        /// <summary>
        /// Disposes the PyObject g, then sets b = 3 and returns false.
        /// </summary>
        private static bool FamilyE(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            // g still refers to the disposed object afterwards, so later steps that share this
            // slot must not use it again.
            g.Dispose();
            b = 3;
            bool l = default;
            return (bool)l;
        }
    }
}
