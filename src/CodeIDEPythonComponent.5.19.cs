/*
 * Contains single steps from the Python-runtime handling of a Grasshopper script component:
 * locating the Python home and DLL, checking files and folders, walking path lists and
 * enumerators, matching lines against a regex, copying component inputs into a Python dictionary,
 * and disposing Python objects held on the component. Each static helper does one small piece of
 * work on values passed by reference, so every step reads and updates the same set of caller-owned
 * variables. Most helpers store a branch outcome as an integer in a, computed as a 0/1 flag times
 * a factor plus a base. Others write fixed values into b and c, or set b to 0 after producing a
 * result. Component state is shared through instance fields of the CodeIDEPythonComponent argument
 * and through static fields such as pyRuntimeInfo.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Runtime.InteropServices;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Display;
using Rhino.Geometry;
using RG = Rhino.Geometry;
using Python.Runtime;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using NuGet.Packaging;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Only sets b to 0; every other parameter, including the task, awaiter and GIL state, is
        /// accepted but left untouched.
        /// </summary>
        private static void TotalSecondsPOLICYCREATEACCOUNT(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            b = 0;
        }

        private static PyRuntimeInfo RenewingToday(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // Builds the full DLL path by joining the runtime's PythonHome with its VersionDll
            // name, and hands it back through m rather than the return value.
            string a1 = Path.Combine(l.PythonHome, (l.VersionDll));
            m = a1;
            int a2;
            // A null or empty PythonLib gives a flag of 0, so a becomes 748; any other value gives
            // 749.
            if ((String.IsNullOrEmpty(l.PythonLib))) a2 = 0;
            else
            {
                a2 = 1;
            }
            int d1 = (a2 * 1) + 748;
            a = d1;
            // The return value is always the default (null); callers get results only through m
            // and a.
            return default;
        }

        /// <summary>
        /// Passes the list in e back unchanged as the same instance, not a copy, and sets b to 0.
        /// </summary>
        private static List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> setApartmentStateGetObjRefForProxy(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> elements = e;
            b = 0;
            return elements;
        }

        /// <summary>
        /// Releases the two Python objects held on the component in a fixed order. It stops early
        /// with a = 453 if the first object is already null, or with a = 454 if the second is null.
        /// </summary>
        private static void SiteServerAuthorityIsByRef(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            Python.Runtime.PyObject g = d.setExceptionCompareInfo;
            if (g == null)
            {
                a = 453;
                return;
            }

            g.Dispose();
            // The field is cleared right after its object is disposed, so leaving early at 454
            // does not keep a reference to a disposed object on the component.
            d.setExceptionCompareInfo = null;
            Python.Runtime.PyObject j = d.getIsClassgetPriority;
            // By this point the first object has already been disposed and cleared, so a = 454
            // means the first release has already happened.
            if (j == null)
            {
                a = 454;
                return;
            }

            j.Dispose();
            // The remaining fields are cleared only after both disposals have run, so a later pass
            // never disposes an object that is already gone.
            d.getWantsToListenLowLatency = null;
            d.setExceptionCompareInfo = null;
            d.getIsClassgetPriority = null;
            // b is set to 0 only on the path where both objects were disposed and all three fields
            // cleared.
            b = 0;
        }

        /// <summary>
        /// Appends m to the list in e and returns that same list. List.Add accepts null and
        /// duplicates, so repeated calls with the same string add repeated entries.
        /// </summary>
        private static List<string> WriteArrayRemoveSurrogate(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            e.Add(m);
            List<string> elements = e;
            b = 0;
            return elements;
        }

        /// <summary>
        /// Copies one component input into the Python dictionary y on each call, keyed by the Name
        /// of entry z in f, with value i[z] converted by ToPython. The caller must keep z within
        /// the bounds of both f and i.
        /// </summary>
        private static void SecurityAssertComponentGuaranteesOptions(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Python dictionary semantics apply, so a second input with the same name replaces the
            // earlier value.
            y.SetItem(f[z].Name, (i[z].ToPython()));
            int a1 = (z + 1);
            z = a1;
            // While z is still below f.Count, the flag is 1 and a becomes 242; once z reaches the
            // end, a becomes 248. Example: with f.Count = 2 and z starting at 0, the first call
            // leaves z = 1 and a = 242, and the second leaves z = 2 and a = 248.
            int a2 = ((z < f.Count) ? 1 : 0);
            int d1 = ((a2 * (-6)) + 248);
            a = d1;
        }

        /// <summary>
        /// Checks only the static pyRuntimeInfo field: a is 6 when it is null and 7 otherwise. The
        /// returned dictionary is always null.
        /// </summary>
        private static Dictionary<string, object> IsDefaultFTContextEnumConnectionPoints(ref int a, ref int b, ref int c, ref Dictionary<string, object> d, ref object e)
        {
            int a1;
            if ((pyRuntimeInfo == null)) a1 = 0;
            else
            {
                a1 = 1;
            }

            int d1 = ((a1 * 1) + 6);
            a = d1;
            return default;
        }

        /// <summary>
        /// Copies the static UnderlyingFieldgetEncodedArrayType into e and clears the flag in f
        /// before setting a to 522.
        /// </summary>
        private static Task MethodImplAttributeSEPYearSuff(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            object h = UnderlyingFieldgetEncodedArrayType;
            e = h;
            bool r = false;
            f = r;
            a = 522;
            return default;
        }

        /// <summary>
        /// Writes fixed values into b and c and leaves a unchanged; the return value is null.
        /// </summary>
        private static string TryParseExacttype(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            b = 6;
            c = 678;
            return default;
        }

        /// <summary>
        /// a becomes 401 when the Python engine is already initialized and 400 when it is not; no
        /// Python call is made here.
        /// </summary>
        private static bool getModuleHandleNULLPUBLICKEYTOKEN(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            int a1;
            if ((Python.Runtime.PythonEngine.IsInitialized))
            {
                a1 = 1;
            }
            else
            {
                a1 = 0;
            }

            int d1 = ((a1 * 1) + 400);
            a = d1;
            return default;
        }

        /// <summary>
        /// Because e is set to null just before the test, the null branch is always taken and a
        /// always ends as 402.
        /// </summary>
        private static bool setAppDomainInitializerLdloc(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            Python.Runtime.PyObject h = null;
            e = h;
            int a1;
            if ((e == null))
            {
                a1 = 0;
            }
            else
            {
                a1 = 1;
            }

            int d1 = ((a1 * 1) + 402);
            a = d1;
            return default;
        }

        /// <summary>
        /// Writes fixed values into b and c; the message enumerator and tuple are left as they are.
        /// </summary>
        private static void getSignatureAlgorithmFormKDDisallowUnassigned(ref int a, ref int b, ref int c, Exception d, ref List<System.Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            b = 6;
            c = 286;
        }

        /// <summary>
        /// Reads the current entry of the list enumerator k into l and tests it as a folder. The
        /// enumerator must already have been advanced by MoveNext; before that, Current is null,
        /// and Directory.Exists returns false for null.
        /// </summary>
        private static string setHashNameTransitionTime(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            string u = k.Current;
            l = u;
            int x;
            if ((Directory.Exists((l))))
            {
                x = 0;
            }
            else
            {
                x = 1;
            }

            // An existing folder gives a = 630; a missing one gives 1 × 22 + 630 = 652, the same
            // value that DecodeHexStringAdmin sets unconditionally.
            int d1 = ((x * 22) + 630);
            a = d1;
            return default;
        }

        /// <summary>
        /// Writes fixed values into b and c; a and the enumerators are untouched.
        /// </summary>
        private static string CaseInsensitiveHashCodeProviderGetArrayRank(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            b = 3;
            c = 650;
            return default;
        }

        /// <summary>
        /// a is 773 when the file at i.PythonDllPath exists and 772 when it does not. i must not be
        /// null, since its property is read before any check.
        /// </summary>
        private static bool yearLookForThread(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo i)
        {
            int h;
            if ((File.Exists((i.PythonDllPath))))
            {
                h = 1;
            }
            else
            {
                h = 0;
            }

            int d1 = ((h * 1) + 772);
            a = d1;
            return default;
        }

        /// <summary>
        /// Advances the enumerator in ax. If another element exists, a becomes -4 + 173 = 169; if
        /// the sequence is exhausted, a becomes 173.
        /// </summary>
        private static List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> getOpCodeTypeCacheType(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            bool h = ax.MoveNext();
            int a1;
            if (h)
            {
                a1 = 1;
            }
            else
            {
                a1 = 0;
            }

            int d1 = ((a1 * (-4)) + 173);
            a = d1;
            return default;
        }

        /// <summary>
        /// Only the GIL state in e is tested: a non-null state gives a = 433 and a null one gives
        /// 434.
        /// </summary>
        private static bool SetStateMachineBindToField(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, CodeIDEPythonComponent j, Python.Runtime.PyObject k, IGH_PreviewArgs l)
        {
            int a1;
            if (e != null)
            {
                a1 = 0;
            }
            else
            {
                a1 = 1;
            }

            int d1 = ((a1 * 1) + 433);
            a = d1;
            return default;
        }

        /// <summary>
        /// Calls the delegate stored in the Target of SegmentGenerateDefinitionKey, passing that
        /// same object first and then l and j, and keeps the result in n. a is then 60 if
        /// ReceiveEND is still null and 61 if it is set.
        /// </summary>
        private static List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> VTPTREventTagSection(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            object h = Tagsencoding.SegmentGenerateDefinitionKey.Target.Invoke(Tagsencoding.SegmentGenerateDefinitionKey, l, j);
            n = h;
            int a1;
            if ((Tagsencoding.ReceiveEND == null))
            {
                a1 = 0;
            }
            else
            {
                a1 = 1;
            }

            int d1 = ((a1 * 1) + 60);
            a = d1;
            return default;
        }

        private static List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> MemberPrimitiveUnTypedGetServerTypeForUri(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // a is 186 while az is below ap.Count and 191 once it is not. Example: with three
            // entries in ap and az = 3, the flag is 0 and a = 191.
            int a1 = ((az < ap.Count) ? 1 : 0);
            int d1 = ((a1 * (-5)) + 191);
            a = d1;
            return default;
        }

        private static string DecodeHexStringAdmin(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Sets a to 652 unconditionally, the same value the folder check gives for a missing
            // folder.
            a = 652;
            return default;
        }

        /// <summary>
        /// Reads PythonHome from the static pyRuntimeInfo, which must not be null. A null or empty
        /// home gives a = 548; a set home gives 547.
        /// </summary>
        private static void ATTTypeGenericPar(ref int a, ref int b, ref int c, ref setParamTypesParamsArray d, ref object e, CodeIDEPythonComponent f)
        {
            string g = pyRuntimeInfo.PythonHome;
            int a1;
            if ((string.IsNullOrEmpty(g)))
            {
                a1 = 1;
            }
            else
            {
                a1 = 0;
            }

            int d1 = ((a1 * 1) + 547);
            a = d1;
        }

        private static List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> depHndDiscretionaryAclAutoInheritRequired(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Advances the enumerator in u. A remaining element gives -27 + 181 = 154; the end of
            // the sequence gives 181.
            bool h = u.MoveNext();
            int a1;
            if (h)
            {
                a1 = 1;
            }
            else
            {
                a1 = 0;
            }

            int d1 = ((a1 * (-27)) + 181);
            a = d1;
            return default;
        }

        /// <summary>
        /// Writes fixed values into b and c without touching the list in e.
        /// </summary>
        private static List<string> LocationDefineMethodOverride(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 4;
            c = 716;
            return default;
        }

        /// <summary>
        /// Takes the current path from the enumerator in g and passes it, with the flag in e and a
        /// false argument, to GetArrayMethodTokenBackup; the out string from that call lands in j.
        /// </summary>
        private static List<PyRuntimeInfo> RemoveAllEventHandlersOldValue(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            string n = g.Current;
            i = n;
            PyRuntimeInfo o = m.GetArrayMethodTokenBackup(i, (e), out j, (false));
            k = o;
            int p1;
            // A non-null result in k gives a = 560; a null result gives 1 × 2 + 560 = 562.
            if (k != null)
            {
                p1 = 0;
            }
            else
            {
                p1 = 1;
            }

            int q1 = ((p1 * 2) + 560);
            a = q1;
            return default;
        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void IsMulticastNothing(ref int a, ref int b, ref int c, ref setParamTypesParamsArray d, ref object e, CodeIDEPythonComponent f)
        {
            b = 0;
        }

        /// <summary>
        /// Creates a new settings object in d that carries l, then gathers the candidate runtimes
        /// from TargetExceptiongetBuildVersion into e.
        /// </summary>
        private static setParamTypesParamsArray ParentFieldAuthorizationRuleCollection(ref int a, ref int b, ref int c, ref AllLocalFilesProgIdRedirectionEntryFieldId d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref string k, setKeyPasswordByteCapacity l, CodeIDEPythonComponent m)
        {
            AllLocalFilesProgIdRedirectionEntryFieldId a1 = new AllLocalFilesProgIdRedirectionEntryFieldId();
            d = a1;
            d.ForegroundYellowSoapAnyUri = l;
            List<PyRuntimeInfo> b1 = m.TargetExceptiongetBuildVersion();
            e = b1;
            int d1;
            // An empty candidate list gives a = 567; one or more candidates give 568. The returned
            // value is always null.
            if ((e.Count == 0))
            {
                d1 = 0;
            }
            else
            {
                d1 = 1;
            }

            int p1 = ((d1 * 1) + 567);
            a = p1;
            return default;
        }

        private static PyRuntimeInfo CountedUtfJsonMuiResourceTypeIdStringEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // A true r gives a = 755 and a false one gives 756; the other parameters are not read.
            int a1;
            if ((r))
            {
                a1 = 0;
            }
            else
            {
                a1 = 1;
            }

            int d1 = ((a1 * 1) + 755);
            a = d1;
            return default;
        }

        private static List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> PrivateProcessMessagegetHashElements(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Runs the regex t on the line in ad and keeps the Match in ae for later steps.
            // Regex.Match throws if ad is null.
            Match g1 = t.Match(ad);
            ae = g1;
            bool h1 = ae.Success;
            int a1;
            // A successful match gives a = 86; no match gives 87.
            if (h1)
            {
                a1 = 0;
            }
            else
            {
                a1 = 1;
            }

            int d1 = ((a1 * 1) + 86);
            a = d1;
            return default;
        }

        /// <summary>
        /// Writes fixed values into b and c; a is left as it was.
        /// </summary>
        private static string GetFileNameSourceValid(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            b = 6;
            c = 674;
            return default;
        }

        private static List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> YearEndsetEmbedded(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Enumerators that do not implement IDisposable give a null y and a = 195; disposable
            // ones are kept in y and give 194.
            IDisposable g1 = (o as IDisposable);
            y = g1;
            int a1;
            if ((y != null))
            {
                a1 = 0;
            }
            else
            {
                a1 = 1;
            }

            int d1 = ((a1 * 1) + 194);
            a = d1;
            return default;
        }

        private static void FNonBrowsableActor(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> f, ref List<GhostWriter.src.CanReadStrongNameIdentityPermission.getAsRGetConstructors> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Disposes the Python object in ag through IDisposable. If ag is null, the cast yields
            // null and the Dispose call throws NullReferenceException.
            IDisposable h = (IDisposable)ag;
            h.Dispose();
            b = 4;
        }

        /// <summary>
        /// Stores the freshly computed value in f and compares it with the one kept on the
        /// component.
        /// </summary>
        private static void MethodDefUnregister(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            string h = g.GetTypeLibVersionForAssemblyNULLCUSTOM();
            f = h;
            int a1;
            // The comparison is ordinal, so it is case-sensitive and culture-independent: an exact
            // match gives a = 396, and any difference, such as case alone, gives 397.
            if ((String.Equals(f, (g.GetRemoveMethodStoreOperationUninstallDeployment), StringComparison.Ordinal)))
            {
                a1 = 0;
            }
            else
            {
                a1 = 1;
            }

            int d1 = ((a1 * 1) + 396);
            a = d1;
        }

        private static string AllAccessMaxValue(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            // Reads a null-terminated ANSI string from the native pointer in g. PtrToStringAnsi
            // returns null for a zero pointer, which counts as empty below.
            string m = Marshal.PtrToStringAnsi((g));
            i = m;
            // A null or empty string gives 1 × 7 + 587 = 594; a non-empty one gives 587.
            int a1 = ((((String.IsNullOrEmpty(i)) ? 1 : 0) * 7) + 587);
            a = a1;
            return default;
        }

        /// <summary>
        /// Returns the component's TypeLibExporterFlagsgetZone value directly and sets b to 0.
        /// </summary>
        private static string FixedBufferAttributeControlEvidence(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDEPythonComponent f)
        {
            string g = f.TypeLibExporterFlagsgetZone;
            b = 0;
            return g;
        }

        private static List<PyRuntimeInfo> InnerExceptionsExplicit(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m)
        {
            // Records in e whether the process runs on Windows, before any candidate is examined.
            bool n = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            e = n;
            List<PyRuntimeInfo> o = new List<PyRuntimeInfo>();
            f = o;
            // List<string>.Enumerator is a struct, so the enumerator is stored in the caller's ref
            // variable g. Later steps must advance and read that same variable; a copy in a local
            // would move independently.
            List<string>.Enumerator p = m.CreateKeyExchangeGetRawConstantValue().GetEnumerator();
            g = p;
            a = 558;
            return default;
        }

        /// <summary>
        /// Sets a to 348 and returns false; no other parameter is touched.
        /// </summary>
        private static bool DateTimeConstantAttributeLocalizationResources(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            a = 348;
            return default;
        }

        private static bool ToStringHelperFuncLocalBool(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            int a1;
            // a is 785 on Windows and 784 on any other platform; the two strings and the
            // comparison mode passed in are not used here.
            if ((RuntimeInformation.IsOSPlatform(OSPlatform.Windows)))
            {
                a1 = 1;
            }
            else
            {
                a1 = 0;
            }

            int d1 = ((a1 * 1) + 784);
            a = d1;
            return default;
        }

        private static bool workQueueLaunch(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Unboxes the object in i as a BoundingBox. It must hold a boxed BoundingBox: any
            // other type throws InvalidCastException, and null throws NullReferenceException.
            j = (BoundingBox)i;
            a = 408;
            return default;
        }

        /// <summary>
        /// Releases the GIL state in m through IDisposable and then sets b to 1; the module,
        /// documents, reader and other parameters are not touched.
        /// </summary>
        private static bool charLenFromBaseTransform(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref setKeyPasswordByteCapacity g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IO.Serialization.GH_IReader t)
        {
            ((IDisposable)m).Dispose();
            b = 1;
            return default;
        }
    }
}
