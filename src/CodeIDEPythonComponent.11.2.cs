/*
 * Static step helpers for the Python component in Grasshopper. Every helper takes integer codes a,
 * b and c by reference, plus many other values by reference. A helper does one small action, such
 * as reading a file, taking the Python GIL, splitting a search path, unwrapping an exception,
 * wrapping script output in a tuple or comparing runtime versions. It then writes fixed numbers
 * into b and c, or writes into a a base number plus a flag taken from a condition. Most helpers
 * return default; the few that don't return the d they were given or a computed comparison. Work
 * one helper begins, such as a held GIL, an enumerator or an entered monitor, stays in its ref
 * parameters for another helper to finish.
 */
using System;
using System.IO;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Dynamic;


using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Rhino.Geometry;
using Python.Runtime;

using Eto.Forms;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection.Emit;

using GhostWriter;

namespace GhostWriter
{
    /// <summary>
    /// Represents a Python component in the CodeIDE project.
    /// This class handles initialization and management of Python runtime within a Grasshopper environment.
    /// </summary>
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<FaultCodeMachineName.viewgetDetail> ArgumentWithParametersetSandboxInterop(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<FaultCodeMachineName.viewgetDetail> e,
    ref string f, ref string[] g, ref object h, ref string i,
    ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m,
    ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q,
    ref Dictionary<string, (string, string)> r,
    ref Regex s,
    ref System.Collections.IEnumerator t,
    ref string u, ref string v, ref string w,
    ref IDisposable x,
    ref Dictionary<string, (string, string)> y,
    ref bool z, ref string[] aa, ref int ab, ref string ac,
    ref Match ad,
    ref int ae, ref int af, ref int ag, ref int ah,
    ref object ai, ref string aj, ref string ak, ref bool al,
    ref string am, ref string an,
    ref List<string> ao,
    ref object ap, ref object aq, ref object ar, ref object @as,
    ref List<string> at,
    ref object au, ref object av,
    ref System.Collections.IEnumerator aw,
    ref object ax,
    ref int ay,
    ref string az, ref bool ba, ref string bb,
    CodeIDEPythonComponent bc)
        {
            x.Dispose();
            b = 1;
            return default;
        }

        private static bool UseNetCoreTimerTypedReference(
    ref int a, ref int b, ref int c,
    ref object d,
    ref Version e,
    ref Version f,
    ref string g,
    PyRuntimeInfo h)
        {
            // The flag is 1 when h.PythonDllPath is null or empty, so a becomes 774 with no DLL
            // path and 773 when a path is set. The other ref parameters are left untouched and the
            // method returns false.
            int i = (string.IsNullOrEmpty(h.PythonDllPath) ? 1 : 0) * 1 + 773;
            a = i;
            return default;
        }

        private static void ParseFlagssetUseSalt(
    ref int a, ref int b, ref int c,
    Exception d,
    ref Py.GILState e,
    CodeIDEPythonComponent f)
        {
            // Calls the component's own method first, then sets the fixed pair b = 4 and c = 450.
            // The call comes first so its side effects are in place before the codes are written.
            f.getComparersetAllInternalsVisible();
            b = 4;
            c = 450;
        }

        private static List<FaultCodeMachineName.viewgetDetail> ResolvedAssemblyFilessetWindowTop(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<FaultCodeMachineName.viewgetDetail> e,
    ref string f, ref string[] g, ref object h, ref string i,
    ref Py.GILState j,
    ref object k, ref object l, ref object m,
    ref System.Collections.IEnumerator n,
    ref object o, ref object p, ref string q,
    ref Dictionary<string, (string, string)> r,
    ref Regex s,
    ref System.Collections.IEnumerator t,
    ref string u,
    ref string v, ref string w,
    ref IDisposable x,
    ref Dictionary<string, (string, string)> y,
    ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad,
    ref int ae, ref int af, ref int ag, ref int ah,
    ref object ai, ref string aj, ref string ak, ref bool al,
    ref string am, ref string an,
    ref List<string> ao,
    ref object ap, ref object aq, ref object ar, ref object @as,
    ref List<string> at,
    ref object au, ref object av,
    ref System.Collections.IEnumerator aw,
    ref object ax,
    ref int ay, ref string az, ref bool ba,
    ref string bb,
    CodeIDEPythonComponent bc)
        {
            // Invokes the call site's Target delegate, passing the site itself and au. This is the
            // standard calling form for a dynamic CallSite, and the dynamic result is stored in
            // av.
            av = NotSpecifiedIdentifier.GetRemainingCountLockAssemblyPath.Target(NotSpecifiedIdentifier.GetRemainingCountLockAssemblyPath, au);
            int num2;
            // The code in a depends only on whether the second static field has been assigned. a
            // becomes 161 when it is non-null and 160 when it is null.
            if (NotSpecifiedIdentifier.SchemaTypeForegroundIntensity != null)
            {
                num2 = 1;
            }
            else
            {
                num2 = 0;
            }
            int num = num2 * 1 + 160;
            a = num;
            return default;
        }

        private static void getTargetedPatchBandCrossProcess(
    ref int a, ref int b, ref int c,
    Exception d,
    ref object e,
    ref List<FaultCodeMachineName.viewgetDetail> f,
    ref List<FaultCodeMachineName.viewgetDetail> g,
    ref object[] h, ref int i, ref int j, ref object k,
    ref Type l,
    ref object m,
    ref MethodInfo n, ref object[] o,
    ref MethodInfo p, ref object q,
    ref Type r, ref object s,
    ref MethodInfo t, ref object[] u,
    ref Py.GILState v,
    ref List<PyObject> w,
    ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag,
    ref Exception ah,
    CodeIDEPythonComponent ai,
    IGH_DataAccess aj)
        {
            // Writes only b = 0 and changes none of its other arguments.
            b = 0;
        }

        private static void CMSFILEHASHALGORITHMMDSafeViewOfFileHandle(
    ref int a, ref int b, ref int c,
    Exception d,
    ref Task e, ref object f,
    ref TaskAwaiter g,
    ref Py.GILState h,
    ref Exception i, ref Exception j,
    ref string k,
    CodeIDEPythonComponent l)
        {
            // Replaces j with its own inner exception, peeling off one wrapping layer per call.
            // The inner exception is then checked again to decide whether another layer remains.
            Exception innerException = j.InnerException;
            j = innerException;
            int num;
            if (j.InnerException != null)
            {
                num = 1;
            }
            else
            {
                num = 0;
            }
            // The flag is 1 while a further inner exception exists, giving 1 * -2 + 219 = 217.
            // When j is the innermost exception the flag is 0 and a is 219.
            int num2 = num * -2 + 219;
            a = num2;
        }

        private static void getImplementedInterfacesEtwManifestEventFormat(
    ref int a, ref int b, ref int c,
    Exception d,
    ref object e,
    ref List<FaultCodeMachineName.viewgetDetail> f,
    ref List<FaultCodeMachineName.viewgetDetail> g,
    ref object[] h, ref int i, ref int j, ref object k,
    ref Type l,
    ref object m,
    ref MethodInfo n, ref object[] o,
    ref MethodInfo p, ref object q,
    ref Type r, ref object s,
    ref MethodInfo t, ref object[] u,
    ref Py.GILState v,
    ref List<PyObject> w,
    ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag,
    ref Exception ah,
    CodeIDEPythonComponent ai,
    IGH_DataAccess aj)
        {
            // Writes only b = 1.
            b = 1;
        }

        private static PyRuntimeInfo EventTagsMaskSpaceSeparator(
    ref int a, ref int b, ref int c,
    Exception d,
    ref object e,
    ref Process f, ref string g, ref string h,
    ref DefaultInterpolatedStringHandler i,
    ref PyRuntimeInfo j,
    ref string[] k,
    ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p,
    string q, bool r, bool s)
        {
            // Stores the candidate path n as the runtime info's DLL path before branching. The
            // path is set on l whichever way r goes.
            l.PythonDllPath = n;
            int num2;
            if (r)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            // When r is true the flag is 0 and a is 757; when r is false, a is 758.
            int num = num2 * 1 + 757;
            a = num;
            return default;
        }

        private static void ContractPublicPropertyNameAttributeStringComparer(
    ref int a, ref int b, ref int c, ref int d,
    ref string e,
    HashSet<string> f)
        {
            // Whitespace-only counts as empty here. A line of spaces gives 1 + 309 = 310, and text
            // with any visible character gives 309. The set f is not read.
            int num = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 309;
            a = num;
        }

        private static bool outMaxSizeValues(
    ref int a, ref int b, ref int c,
    Exception d,
    ref string e, ref string f,
    ref HashSet<string> g,
    ref Py.GILState h,
    ref object i,
    ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r,
    ref int s, ref string t, ref bool u, ref string v,
    CodeIDEPythonComponent w)
        {
            // Reads the whole file at path e into f in one call. File.ReadAllText throws if the
            // file is missing or can't be read, so this happens before any Python state is
            // touched.
            string text = File.ReadAllText(e);
            f = text;
            // Uses an ordinal comparer, so names that differ only in case are counted as different
            // entries.
            HashSet<string> hashSet = new HashSet<string>(StringComparer.Ordinal);
            g = hashSet;
            // Acquires the Python GIL and hands the GILState out through h. The lock stays held
            // until that state is disposed, which must happen on this same thread.
            Py.GILState gILState = Py.GIL();
            h = gILState;
            a = 316;
            return default;
        }

        private static List<FaultCodeMachineName.viewgetDetail> ResWFileid(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<FaultCodeMachineName.viewgetDetail> e,
    ref string f, ref string[] g, ref object h, ref string i,
    ref Py.GILState j,
    ref object k, ref object l, ref object m,
    ref System.Collections.IEnumerator n,
    ref object o, ref object p, ref string q,
    ref Dictionary<string, (string, string)> r,
    ref Regex s,
    ref System.Collections.IEnumerator t,
    ref string u,
    ref string v, ref string w,
    ref IDisposable x,
    ref Dictionary<string, (string, string)> y,
    ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad,
    ref int ae, ref int af, ref int ag, ref int ah,
    ref object ai, ref string aj, ref string ak, ref bool al,
    ref string am, ref string an,
    ref List<string> ao,
    ref object ap, ref object aq, ref object ar, ref object @as,
    ref List<string> at,
    ref object au, ref object av,
    ref System.Collections.IEnumerator aw,
    ref object ax,
    ref int ay, ref string az, ref bool ba,
    ref string bb,
    CodeIDEPythonComponent bc)
        {
            // Keeps the enumerator aw as an IDisposable only if it implements that interface. A
            // plain IEnumerator gives null here.
            x = (aw as IDisposable);
            int num2;
            if (x != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            int num = num2 * 1 + 175;
            a = num;
            return default;
        }

        private static List<string> ExceptionFromErrorCodeIResourceReader(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<string> e,
    ref bool f,
    ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Sets a to 707 without reading any other argument.
            a = 707;
            return default;
        }

        private static List<string> CustomAttributeRecordGetDrives(
    ref int a, ref int b, ref int c,
    Exception d,
    ref object e,
    ref string f,
    ref List<string> g,
    ref HashSet<string> h,
    ref string[] i, ref int j,
    ref string k,
    ref List<string>.Enumerator l,
    ref string m,
    CodeIDEPythonComponent n)
        {
            // Builds an empty result list and a set that ignores case with ordinal comparison.
            // With that set, the same folder written in different case counts as a duplicate.
            StringComparer ordinalIgnoreCase = StringComparer.OrdinalIgnoreCase;
            List<string> list = new List<string>();
            g = list;
            HashSet<string> hashSet = new HashSet<string>(ordinalIgnoreCase);
            h = hashSet;
            // Splits f on the platform path separator, ';' on Windows and ':' elsewhere. Empty
            // segments are kept, so "A;;B" yields three entries, one of them the empty string.
            string[] array = f.Split(Path.PathSeparator);
            i = array;
            // Starts the index j at 0 so that a later step can walk the split array from its first
            // element.
            int num = 0;
            j = num;
            a = 737;
            return default;
        }

        private static bool pwcsNameAsyncProcessRequest(
    ref int a, ref int b, ref int c,
    Exception d,
    ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j,
    ref bool k, ref BoundingBox l,
    CodeIDEPythonComponent m)
        {
            // Unboxes h as a BoundingBox struct into i. If h holds any other type the cast throws
            // InvalidCastException, and if h is null it throws NullReferenceException.
            BoundingBox boundingBox = (BoundingBox)h;
            i = boundingBox;
            a = 408;
            return default;
        }

        private static void getPayloadgetUtcNow(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Gives the component a new attributes object built around the component itself.
            // Grasshopper reads that object through m_attributes when it draws and lays out the
            // component.
            d.m_attributes = new GetRuntimeMethodHandleFromMetadataTokengetAlgorithmType(d);
            b = 0;
        }

        private static List<string> IteratorOfTToIteratorAdapterResourceManagerFoundResourceSetInCache(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<string> e,
    ref bool f,
    ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // The flag is fixed at 0, so a is always 697 and the method returns a null list.
            int num = 0;
            int num2 = num * 1 + 697;
            a = num2;
            return default;
        }

        private static Task getIsPropertyUseSoapFormat(
    ref int a, ref int b, ref int c,
    Exception d,
    ref object e,
    ref bool f,
    ref Task g,
    CodeIDEPythonComponent h)
        {
            int num2;
            // Checks whether the static task has ended in a fault. A faulted task gives a = 529,
            // and any other state, including still running, gives 530.
            if (CurrentContextgetRoleClaimType.IsFaulted)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            int num = num2 * 1 + 529;
            a = num;
            return default;
        }

        private static void AppContextDefaultValuesAuthorizationRuleCollection(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e,
    ref Tuple<GH_RuntimeMessageLevel, string> f,
    CodeIDEPythonComponent g)
        {
            // Writes the fixed pair b = 4 and c = 286 and leaves the message enumerator untouched.
            b = 4;
            c = 286;
        }

        private static bool EverythingsetNegativeInfinitySymbol(
    ref int a, ref int b, ref int c,
    Exception d,
    ref global::Python.Runtime.Py.GILState e,
    ref global::Python.Runtime.PyObject f,
    ref global::Python.Runtime.PyObject g,
    ref bool h,
    CodeIDEPythonComponent i,
    global::Python.Runtime.PyObject j,
    IGH_PreviewArgs k)
        {
            // a becomes 422 once the Python engine has been initialized and 421 before that.
            int num = (global::Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * 1 + 421;
            a = num;
            return default;
        }

        private static List<FaultCodeMachineName.viewgetDetail> EvidenceUpgradeLockHolderDequeue(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<FaultCodeMachineName.viewgetDetail> e,
    ref string f, ref string[] g, ref object h, ref string i,
    ref Py.GILState j,
    ref object k, ref object l, ref object m,
    ref System.Collections.IEnumerator n,
    ref object o, ref object p, ref string q,
    ref Dictionary<string, (string, string)> r,
    ref Regex s,
    ref System.Collections.IEnumerator t,
    ref string u,
    ref string v, ref string w,
    ref IDisposable x,
    ref Dictionary<string, (string, string)> y,
    ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad,
    ref int ae, ref int af, ref int ag, ref int ah,
    ref object ai, ref string aj, ref string ak, ref bool al,
    ref string am, ref string an,
    ref List<string> ao,
    ref object ap, ref object aq, ref object ar, ref object @as,
    ref List<string> at,
    ref object au, ref object av,
    ref System.Collections.IEnumerator aw,
    ref object ax,
    ref int ay, ref string az, ref bool ba,
    ref string bb,
    CodeIDEPythonComponent bc)
        {
            // Creates the empty list at before the branch, so at is non-null on both paths.
            List<string> list = new List<string>();
            at = list;
            int num2;
            if (NotSpecifiedIdentifier.paramdescGetHashToMatch != null)
            {
                num2 = 1;
            }
            else
            {
                num2 = 0;
            }
            // A non-null static field gives a = 152 and a null one gives 151.
            int num = num2 * 1 + 151;
            a = num;
            return default;
        }

        private static void NextSpinWillYieldgetXmlElementName(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // Writes only b = 0.
            b = 0;
        }

        private static string setTargetFrameworkNameSecurityControlEvidence(
    ref int a, ref int b, ref int c,
    Exception d,
    ref uint e,
    ref uint f,
    ref IntPtr g,
    ref string h, ref string i, ref object j, ref string k)
        {
            // Writes only b = 0 and returns null.
            b = 0;
            return default;
        }

        private static PyObject MagentaLeaseManagerPollTime(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            // Passes d back unchanged as the result and sets b to 0. No module lookup is done
            // here.
            PyObject pyObject = d;
            b = 0;
            return pyObject;
        }

        private static void BidiCategoryDecoderReplacementFallbackBuffer(
    ref int a, ref int b, ref int c,
    ref object d,
    ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r,
    ref DefaultInterpolatedStringHandler s,
    ref string t, ref string u, ref string v,
    string w,
    string x,
    CodeIDEPythonComponent y)
        {
            // File.Exists returns false, without throwing, for a null, empty or malformed path. A
            // missing file therefore gives a = 18 and an existing one gives 19.
            int num = (File.Exists(e) ? 1 : 0) * 1 + 18;
            a = num;
        }

        private static bool schedulerFindMethod(
    ref int a, ref int b, ref int c,
    Exception d,
    ref PyObject e,
    ref Py.GILState f,
    ref PyObject g,
    ref object h,
    ref BoundingBox i,
    ref object j,
    ref bool k,
    ref BoundingBox l,
    CodeIDEPythonComponent m)
        {
            int num2;
            // A GIL state that is present gives a = 413, and a null one gives 414.
            if (f != null)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            int num = num2 * 1 + 413;
            a = num;
            return default;
        }

        private static void ServerAsyncReplyTerminatorSinkgetFormatterAlgorithm(
    ref int a, ref int b, ref int c,
    ref NativeMethodsremoveProgressChanged d,
    ref object e,
    ref DefaultInterpolatedStringHandler f,
    CodeIDEPythonComponent g)
        {
            // Adds the message from d to the component's persistCompMsg list before checking the
            // static runtime info. The message is recorded whichever way the check goes.
            g.persistCompMsg.Add(d.Message);
            int num;
            if (pyRuntimeInfo != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            // A non-null pyRuntimeInfo gives a = 539 and a null one gives 540.
            int num2 = num * 1 + 539;
            a = num2;
        }

        private static bool FirstPermissionThatFailedMscorlibDictionaryDebugView(
    ref int a, ref int b, ref int c,
    Exception d,
    ref string e,
    ref string f,
    ref HashSet<string> g,
    ref Py.GILState h,
    ref object i,
    ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r,
    ref int s, ref string t, ref bool u, ref string v,
    CodeIDEPythonComponent w)
        {
            int num;
            // The code depends only on whether a GIL state was obtained. Non-null h gives a = 355
            // and null gives 356.
            if (h != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 355;
            a = num2;
            return default;
        }

        private static NativeMethodsremoveProgressChanged eventMessageHasDefault(
    ref int a, ref int b, ref int c,
    ref ObjectTypeIBindableVector d,
    ref List<CodeIDEPythonComponent.PyRuntimeInfo> e,
    ref object f,
    ref CodeIDEPythonComponent.PyRuntimeInfo g,
    ref CodeIDEPythonComponent.PyRuntimeInfo h,
    ref CodeIDEPythonComponent.PyRuntimeInfo i,
    ref DefaultInterpolatedStringHandler j,
    ref string k,
    ref DefaultInterpolatedStringHandler l,
    getDependentOSDataSourceFlags m,
    CodeIDEPythonComponent n)
        {
            // Creates a new result object and stores m on it. Only then does it ask the component
            // for its list of runtime infos.
            ObjectTypeIBindableVector objectTypeIBindableVector = new ObjectTypeIBindableVector();
            d = objectTypeIBindableVector;
            d.UsingNamespaceTotalMinutes = m;
            List<CodeIDEPythonComponent.PyRuntimeInfo> list = n.RemoteAppEntrygetGenericParameterAttributes();
            e = list;
            int num2;
            // A non-empty runtime list gives a = 570 and an empty one gives 569.
            if (e.Count != 0)
            {
                num2 = 1;
            }
            else
            {
                num2 = 0;
            }
            int num = num2 * 1 + 569;
            a = num;
            return default;
        }

        private static bool PrincipalPermissionSecurityCriticalScope(
    ref int a, ref int b, ref int c,
    Exception d,
    ref string e,
    ref string f,
    ref HashSet<string> g,
    ref Py.GILState h,
    ref object i,
    ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref IDisposable r,
    ref int s, ref string t, ref bool u, ref string v,
    CodeIDEPythonComponent w)
        {
            // Writes the fixed pair b = 3 and c = 353.
            b = 3;
            c = 353;
            return default;
        }

        private static List<FaultCodeMachineName.viewgetDetail> RightToLeftgetIdentityReference(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<FaultCodeMachineName.viewgetDetail> e,
    ref string f, ref string[] g, ref object h, ref string i,
    ref Py.GILState j, ref object k, ref object l, ref object m,
    ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q,
    ref Dictionary<string, (string, string)> r, ref Regex s,
    ref System.Collections.IEnumerator t,
    ref string u, ref string v, ref string w,
    ref IDisposable x,
    ref Dictionary<string, (string, string)> y,
    ref bool z, ref string[] aa, ref int ab, ref string ac,
    ref Match ad,
    ref int ae, ref int af, ref int ag, ref int ah,
    ref object ai, ref string aj, ref string ak, ref bool al,
    ref string am, ref string an,
    ref List<string> ao,
    ref object ap, ref object aq, ref object ar, ref object @as,
    ref List<string> at,
    ref object au, ref object av,
    ref System.Collections.IEnumerator aw,
    ref object ax,
    ref int ay, ref string az, ref bool ba,
    ref string bb,
    CodeIDEPythonComponent bc)
        {
            // Writes only b = 1 and returns null.
            b = 1;
            return default;
        }

        private static string CLAIMSECURITYATTRIBUTESINFORMATIONGetNativeOffset(
    ref int a, ref int b, ref int c,
    Exception d,
    ref Process e,
    ref object f,
    ref Regex g,
    ref System.Collections.IEnumerator h,
    ref string i,
    ref string j,
    ref string k,
    ref string l,
    ref string m, ref string n,
    ref IDisposable o)
        {
            // Writes only b = 1 and returns null.
            b = 1;
            return default;
        }

        private static List<FaultCodeMachineName.viewgetDetail> FloorToDecimal(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<FaultCodeMachineName.viewgetDetail> e,
    ref string f, ref string[] g, ref object h, ref string i,
    ref Py.GILState j,
    ref object k, ref object l, ref object m,
    ref System.Collections.IEnumerator n,
    ref object o, ref object p, ref string q,
    ref Dictionary<string, (string, string)> r,
    ref Regex s,
    ref System.Collections.IEnumerator t,
    ref string u,
    ref string v, ref string w,
    ref IDisposable x,
    ref Dictionary<string, (string, string)> y,
    ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad,
    ref int ae, ref int af, ref int ag, ref int ah,
    ref object ai, ref string aj, ref string ak, ref bool al,
    ref string am, ref string an,
    ref List<string> ao,
    ref object ap, ref object aq, ref object ar, ref object @as,
    ref List<string> at,
    ref object au, ref object av,
    ref System.Collections.IEnumerator aw,
    ref object ax,
    ref int ay, ref string az, ref bool ba,
    ref string bb,
    CodeIDEPythonComponent bc)
        {
            // Sets a to 119 and returns null.
            a = 119;
            return default;
        }

        private static PyObject getActivationTypeRemotingAssert(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            // Sets b to 0 and returns null without looking up anything in module e.
            b = 0;
            return default;
        }

        private static void ComImportAttributeReplacementCultures(
    ref int a, ref int b, ref int c,
    Exception d,
    ref object e,
    ref List<FaultCodeMachineName.viewgetDetail> f,
    ref List<FaultCodeMachineName.viewgetDetail> g,
    ref object[] h, ref int i, ref int j, ref object k,
    ref Type l,
    ref object m,
    ref MethodInfo n, ref object[] o,
    ref MethodInfo p, ref object q,
    ref Type r, ref object s,
    ref MethodInfo t, ref object[] u,
    ref Py.GILState v,
    ref List<PyObject> w,
    ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag,
    ref Exception ah,
    CodeIDEPythonComponent ai,
    IGH_DataAccess aj)
        {
            // A result that is already a Python tuple is wrapped as it is, and any other single
            // object becomes a one-element tuple. This way a lone return value and a multi-value
            // return can both be read by index.
            PyTuple pyTuple = PyTuple.IsTupleType(ab) ? new PyTuple(ab) : new PyTuple(new PyObject[] { ab });
            ac = pyTuple;
            // Only as many values are mapped as both sides have. A tuple of 4 against 3 outputs
            // gives ad = 3, and a single non-tuple value against 3 outputs gives 1.
            int num = Math.Min((int)ac.Length(), g.Count);
            ad = num;
            // Resets the index ae to 0 so the mapping starts at the first tuple element.
            int num2 = 0;
            ae = num2;
            a = 260;
        }

        private static Task KeyContainerNameDeleteFile(
    ref int a, ref int b, ref int c,
    Exception d,
    ref object e,
    ref bool f,
    ref Task g,
    CodeIDEPythonComponent h)
        {
            // Releases the monitor held on e. The calling thread must own that lock, or
            // Monitor.Exit throws SynchronizationLockException.
            Monitor.Exit(e);
            b = 3;
            return default;
        }

        private static List<FaultCodeMachineName.viewgetDetail> DISPPARAMSCrossAppDomainAssembly(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<FaultCodeMachineName.viewgetDetail> e,
    ref string f, ref string[] g, ref object h, ref string i,
    ref Py.GILState j,
    ref object k, ref object l, ref object m,
    ref System.Collections.IEnumerator n,
    ref object o, ref object p, ref string q,
    ref Dictionary<string, (string, string)> r,
    ref Regex s,
    ref System.Collections.IEnumerator t,
    ref string u,
    ref string v, ref string w,
    ref IDisposable x,
    ref Dictionary<string, (string, string)> y,
    ref bool z, ref string[] aa, ref int ab, ref string ac,
    ref Match ad,
    ref int ae, ref int af, ref int ag, ref int ah,
    ref object ai, ref string aj, ref string ak, ref bool al,
    ref string am, ref string an,
    ref List<string> ao,
    ref object ap, ref object aq, ref object ar, ref object @as,
    ref List<string> at,
    ref object au, ref object av,
    ref System.Collections.IEnumerator aw,
    ref object ax,
    ref int ay,
    ref string az, ref bool ba, ref string bb,
    CodeIDEPythonComponent bc)
        {
            // Reads the string at position ay from ao. ay must be within 0 and ao.Count - 1, or
            // the indexer throws ArgumentOutOfRangeException.
            string text = ao[ay];
            az = text;
            // When y has entries, num is 0 and a is 187. When y is empty, num is -1, so a is -1 *
            // -1 * 2 + 187 = 189.
            int num = ((y.Count > 0) ? 1 : 0) + -1;
            int num2 = num * -1 * 2 + 187;
            a = num2;
            return default;
        }

        private static string PopipopiIConnectionPoint(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref string h, ref string i, ref object j, ref string k)
        {
            // Compares the two unsigned values. f less than e gives 1 * -11 + 598 = 587; otherwise
            // a is 598.
            int num = ((f < e) ? 1 : 0) * -11 + 598;
            a = num;
            return default;
        }

        private static bool setFailedAssemblyInfoGetInteropTypeFromXmlType(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            // Compares the stored runtime's version string with the candidate's, ignoring case.
            // Two null versions count as equal, but a null against a non-null value does not.
            bool result = string.Equals(d.getUseLegacyPathHandlingAllGroups.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
            b = 0;
            return result;
        }

        private static bool getMaximumConcurrencyLevelgetInputEncoding(
    ref int a, ref int b, ref int c,
    Exception d,
    ref global::Python.Runtime.Py.GILState e,
    ref global::Python.Runtime.PyObject f,
    ref global::Python.Runtime.PyObject g,
    ref bool h,
    CodeIDEPythonComponent i,
    global::Python.Runtime.PyObject j,
    IGH_PreviewArgs k)
        {
            // A null PyObject j gives a = 421, and any object gives 420.
            int num = ((j == null) ? 1 : 0) * 1 + 420;
            a = num;
            return default;
        }

        private static string MbcsStringgetAsDispatch(
    ref int a, ref int b, ref int c,
    Exception d,
    ref List<string> e,
    ref string f,
    ref string g, ref object h,
    ref string i,
    ref List<string>.Enumerator j,
    ref string k,
    ref string[] l, ref int m,
    ref string n,
    ref IEnumerator<string> o,
    ref string p,
    ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Writes only b = 1 and returns null.
            b = 1;
            return default;
        }

        private static void XmlSyntaxExceptionChangeAccessControl(
    ref int a, ref int b, ref int c,
    ref NativeMethodsremoveProgressChanged d,
    ref object e,
    ref DefaultInterpolatedStringHandler f,
    CodeIDEPythonComponent g)
        {
            // Reads the static pyRuntimeInfo without a null check, so that field must already be
            // set. An empty or null SysPath gives a = 552, and a non-empty one gives 551.
            int num = (string.IsNullOrEmpty(pyRuntimeInfo.SysPath) ? 1 : 0) * 1 + 551;
            a = num;
        }

        private static string BestFitEnabledSeparatorTokenMask(ref int a, ref int b, ref int c,
                                       Exception d,
                                       ref Process e,
                                       ref object f,
                                       ref Regex g,
                                       ref System.Collections.IEnumerator h,
                                       ref string i,
                                       ref string j,
                                       ref string k,
                                       ref string l,
                                       ref string m, ref string n,
                                       ref IDisposable o)
        {
            // Stores the current process in e for a later step to read, then sets a to 662.
            Process currentProcess = Process.GetCurrentProcess();
            e = currentProcess;
            a = 662;
            return default;
        }

        private static PyObject ConsoleEnumerateQueuedWorkItemsd(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, string f)
        {
            int num;
            // Looks up the name f in module e and writes the found object into d through the out
            // argument. A successful lookup gives a = 438 and a missing name gives 439. The method
            // itself returns null.
            if (e.TryGet(f, out d))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num2 = num * 1 + 438;
            a = num2;
            return default;
        }
    }
}
