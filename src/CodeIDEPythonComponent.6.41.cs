/*
 * Static step helpers for the Python script component. Each one works on locals passed by
 * reference: it may resolve a parent directory, parse or compare a version, read a file, walk an
 * index or enumerator, read an input, or build a runtime description. It then writes an outcome
 * code into a, or into b and sometimes c. Paired codes such as 389/390 or 531/533 are chosen by
 * the step's own test, so the caller can tell from the code which case held. Every helper with a
 * return type returns default, so its real output is in the ref arguments.
 */
using GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission;
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Documentation;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Components;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Frameworks;
using NuGet.Packaging;
using NuGet.Protocol;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using Python.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Threading.Tasks;
using Components;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Win32;
using Rhino;
using GhostWriter.LightGraph.Params;
using GhostWriter.src.VarGenericRecursion;
using Form = System.Windows.Forms.Form;

namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Replaces g with its parent directory. The result is 389 when that parent is non-empty
        /// and 390 when Path.GetDirectoryName gives null or empty. For example, C:\a\b becomes C:\a
        /// and gives 389, while a root such as C:\ gives null and 390.
        /// </summary>
        static string GetIdBeqS(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            g = Path.GetDirectoryName(g);
            a = !string.IsNullOrEmpty(g) ? 389 : 390;
            return default;
        }
        /// <summary>
        /// Looks only at enumerator o: 502 when it has not been created yet (null), 501 when it
        /// exists. All other arguments are left untouched.
        /// </summary>
        static PyRuntimeInfo ActivityControlSparseFile(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            a = o == null ? 502 : 501;
            return default;
        }

        /// <summary>
        /// Invokes the cached delegate's Target, passing its own holder first and then o. The
        /// result goes into ap. The code is 98 while getOwnerExecutionEngineException is still null
        /// and 99 once it is set.
        /// </summary>
        static List<ListIsEqualOrSupersetOf> SHAManagedForegroundColor(ref int a, ref int b, ref int c, Exception d, ref List<ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, 
            CodeIDEPythonComponent bc)
        {
            ap = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.MachineKeysetObject.Target(CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.MachineKeysetObject, o);
            a = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.getOwnerExecutionEngineException == null ? 98 : 99;
            return default;
        }
        /// <summary>
        /// Same shape as SHAManagedForegroundColor, but with two operands, k and o, and the result
        /// stored in p. The code is then 60 when XmlDeclIsGuest is null and 61 otherwise.
        /// </summary>
        static List<ListIsEqualOrSupersetOf> cAlternateFileNameeFixedBufferDecoderFallback(ref int a, ref int b, ref int c, Exception d, ref List<ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, 
            CodeIDEPythonComponent bc)
        {
            p = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.FullVersionConcurrentQueue.Target(CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.FullVersionConcurrentQueue, k, o);
            a = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.XmlDeclIsGuest == null ? 60 : 61;
            return default;
        }
        /// <summary>
        /// Writes 435 without any test. RsaKeyValueV writes the same code when its parent-directory
        /// lookup yields null.
        /// </summary>
        static string getRealErrorObjectFieldMetadata(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            a = 435;
            return default;
        }
        /// <summary>
        /// Only sets b to 3. The reader, document and Python arguments are not touched.
        /// </summary>
        static bool PARAMFLAGFRETVALmreadOnlySystemTimeZones(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter h, ref Py.GILState i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, GH_IReader n, CodeIDEPythonComponent o)
        {
            b = 3;
            return default;
        }
        /// <summary>
        /// Resets both counters k and l to zero before moving to 213, so a later pass does not
        /// start from a count left by an earlier one.
        /// </summary>
        static void AddAuditCreateCustomTimeZone(ref int a, ref int b, ref int c, ref List<ListIsEqualOrSupersetOf> d, ref List<ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, 
            CodeIDEPythonComponent q)
        {
            int num1 = 0;
            k = num1;
            int num2 = 0;
            l = num2;
            a = 213;
        }
        /// <summary>
        /// Reads the value at input index j into k and classifies it: 241 when it is an IGH_Goo
        /// wrapper, 242 for anything else, including null.
        /// </summary>
        static void GetSerialNumbersetPercentDecimalSeparator(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ListIsEqualOrSupersetOf> f, ref List<ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, 
            CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // k is cleared before the read, so a value left from an earlier index cannot be
            // classified again if GetData assigns nothing. GetData's bool result is not used.
            object num = null;
            k = num;
            aj.GetData(j, ref k);
            a = !(k is IGH_Goo) ? 242 : 241;
        }
        /// <summary>
        /// Parses h.PythonVersion into e. The code is 531 on success and 533 on failure. For
        /// example, "3.11.4" parses, while "3" or null fails because Version needs two to four
        /// numeric parts.
        /// </summary>
        static bool FoundEndOfHebrewNumbergetTypeInformation(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            a = !Version.TryParse(h.PythonVersion, out e) ? 533 : 531;
            return default;
        }
        /// <summary>
        /// Trims u, which therefore must not be null. It appends every string returned by
        /// RequestMinimumPtrToStringHString to f, then chooses 480 when flag e is set and 479 when
        /// it is not.
        /// </summary>
        static PyRuntimeInfo pfnDeferredFillInGetFullPath(ref int a, ref int b, ref int c, Exception d, ref bool e, ref List<string> f, ref string g, ref object h, ref string[] i, ref int j, ref string k, ref string l, ref List<string> m, ref List<string> n, ref IEnumerator<string> o, ref string p, ref string q, ref PyRuntimeInfo r, ref string s, ref PyRuntimeInfo t, string u, CodeIDEPythonComponent v)
        {
            f.AddRange(collection: v.RequestMinimumPtrToStringHString(u.Trim()));
            a = e ? 480 : 479;
            return default;
        }
        /// <summary>
        /// Only sets b to 4. The process, regex and path arguments are left as they were.
        /// </summary>
        static string IsEmptySetNumberOfFrames(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            b = 4;
            return default;
        }
        /// <summary>
        /// Stores the parent directory of i in k. Only null sends the code to 435, which happens
        /// for a root path or a null i. A bare file name yields an empty string, which is not null,
        /// so it still gets 431. GetIdBeqS treats empty differently.
        /// </summary>
        static string RsaKeyValueV(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            string num = Path.GetDirectoryName(i);
            k = num;
            a = k == null ? 435 : 431;
            return default;
        }
        /// <summary>
        /// Static string.Equals compares ordinally and case-sensitively, and two nulls count as
        /// equal. So 640 means d matches ICustomAttributeProviderOut exactly and 641 means any
        /// difference, for example "Py" against "py".
        /// </summary>
        static void DMNdCaselessMatching(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            a = string.Equals(d, g.ICustomAttributeProviderOut) ? 640 : 641;
        }
        /// <summary>
        /// Restores the deserialised file content first and the dependencies second. The flag is
        /// set only after both calls return, so if either throws, the flag keeps its earlier value.
        /// b is then set to 0.
        /// </summary>
        static void InputBlockSizeSetException(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            e.RestoreDeserialisedFileContent();
            e.RestoreDependencies();
            e.IIDIEnumSTORECATEGORYINSTANCEBodyEnd = true;
            b = 0;
        }
        /// <summary>
        /// Builds a runtime description from the executable path r and the text fields in k. k must
        /// hold at least nine entries, and every entry used must be non-null, otherwise indexing or
        /// Trim throws.
        /// </summary>
        static PyRuntimeInfo AppDomainInitializerGetSigOfMethodDef(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            PyRuntimeInfo pyRuntimeInfo = new PyRuntimeInfo
            {
                PythonExe = r,
                PythonHome = k[0].Trim(),
                PythonLib = k[2].Trim(),
                PythonDllPath = k[3].Trim(),
                PythonVersion = k[4].Trim(),
                VersionDll = k[5].Trim(),
                SysPath = k[6].Trim(),
                Architecture = k[7].Trim(),
                OpenSslVersion = k[8].Trim()
            };
            // The new object is kept in l so that later steps, such as the DLL path check, can
            // read its fields.
            l = pyRuntimeInfo;
            // The test runs on the trimmed value, so a whitespace-only entry counts as empty and
            // gives 511. A real path gives 519.
            a = string.IsNullOrEmpty(l.PythonDllPath) ? 511 : 519;
            return default;
        }
        /// <summary>
        /// Only sets b to 4. The task, awaiter and GIL arguments are left unchanged.
        /// </summary>
        static void WdiDiagnosticInTypeVariableCountFlag(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            b = 4;
        }
        /// <summary>
        /// Writes 406 without any test.
        /// </summary>
        static string RIPEMDDeploymentId(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            a = 406;
            return default;
        }
        /// <summary>
        /// 557 when e has visible text, 558 when it is null, empty or whitespace only, for example
        /// "  ". The set f is not consulted.
        /// </summary>
        static void TokenInformationClassLogLevel(ref int a, ref int b, ref int c, ref int d, ref string e, HashSet<string> f)
        {
            a = !string.IsNullOrWhiteSpace(e) ? 557 : 558;
        }
        /// <summary>
        /// 536 when f is below 1.1.1 and 537 otherwise. For example, 1.1.0 gives 536 and 3.0.2
        /// gives 537. 1.1 with no build part also sorts below 1.1.1 and gives 536.
        /// </summary>
        static bool PermissionSetEnumeratorNamedArguments(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            a = !(f < new Version(1, 1, 1)) ? 537 : 536;
            return default;
        }
        /// <summary>
        /// Hands the data access aj, count ae and Python object af to HaveYearResume. It then sets
        /// b to 3 and c to 271, so both codes change together after that call.
        /// </summary>
        static void ReferenceToTextTotalMinutes(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ListIsEqualOrSupersetOf> f, ref List<ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, 
            CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            ai.HaveYearResume(aj, ae, af);
            b = 3;
            c = 271;
        }
        static bool CannotUnloadAppDomainExceptionsetFieldTypes(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            b = 3;
            return default;
        }
        /// <summary>
        /// 262 while ReadToEndSustainedLowLatency is null and 263 once it refers to something.
        /// </summary>
        static void NumTimesepForwardRef(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<ListIsEqualOrSupersetOf> f, ref List<ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, 
            CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            a = ai.ReadToEndSustainedLowLatency == null ? 262 : 263;
        }
        /// <summary>
        /// Tests the class-level pyRuntimeInfo, not any parameter: 610 when it is null and 609 when
        /// a runtime description is already present.
        /// </summary>
        static string DXMNNDefineDefaultConstructor(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            a = pyRuntimeInfo == null ? 610 : 609;
            return default;
        }
        /// <summary>
        /// Sets l to true and then writes b = 5 and c = 689. Nothing is read from the set,
        /// enumerator or strings.
        /// </summary>
        static bool DivUnSortedListEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref ExternalProcessMgmtPartialTrustVisibleAssemblies h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            bool flag = true;
            l = flag;
            b = 5;
            c = 689;
            return default;
        }
        /// <summary>
        /// List&lt;T&gt;.Enumerator is a struct, and it arrives by ref, so Dispose acts on the
        /// caller's own enumerator rather than on a copy. b is then set to 3.
        /// </summary>
        static void IsNegativeInfinitygetLeaseManagerPollTime(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, 
            PyObject l, IGH_DataAccess m, int n)
        {
            i.Dispose();
            b = 3;
        }
        /// <summary>
        /// Reads the whole file at e into f, which throws if the file is missing.
        /// </summary>
        static bool EncoderGetTypeComp(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            f = File.ReadAllText(path: e);
            // Ordinal comparison keeps "Foo" and "foo" as distinct entries.
            g = new HashSet<string>(StringComparer.Ordinal);
            // The acquired GIL state is handed back in h, so whoever holds h must dispose it to
            // release the interpreter lock.
            h = Py.GIL();
            a = 564;
            return default;
        }
        /// <summary>
        /// Resets counter s to 0, then chooses 589 while
        /// InternalOptionsMaskDeserializeMethodResponse is null and 590 once it is set.
        /// </summary>
        static bool ISerializableGBEncoding(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            int num = 0;
            s = num;
            a = CodeIDEPythonComponent.PrincipalBreak.InternalOptionsMaskDeserializeMethodResponse == null ? 589 : 590;
            return default;
        }
        /// <summary>
        /// Advances index ab and checks it against aa. With three entries, moving from 1 to 2 gives
        /// 70 and moving from 2 to 3 gives 77. An empty array gives 77 on the first step.
        /// </summary>
        static List<ListIsEqualOrSupersetOf> OpenScopeObjectFlags(ref int a, ref int b, ref int c, Exception d, ref List<ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, 
            CodeIDEPythonComponent bc)
        {
            int num = ab + 1;
            ab = num;
            a = ab >= aa.Length ? 77 : 70;
            return default;
        }
        /// <summary>
        /// g walks DeclaredMembersCultureInfo. With a count of 3, g = 0, 1 and 2 give 195, and g =
        /// 3 gives 204.
        /// </summary>
        static void CheckSubKeyWritePermissionMRMDictionary(ref int a, ref int b, ref int c, ref List<ListIsEqualOrSupersetOf> d, ref List<ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            int num = g >= q.DeclaredMembersCultureInfo.Count ? 204 : 195;
            a = num;
        }
        /// <summary>
        /// d holds the new zero-length char array, and new string(chars) built from it is the empty
        /// string. The string != operator compares values, so 34 means
        /// CompilationRelaxationswFuncFlags equals it. 33 means anything else, including null.
        /// </summary>
        static void LdindRValueTuple(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            char[] chars = new char[0];
            d = chars;
            a = e.CompilationRelaxationswFuncFlags != new string(chars) ? 33 : 34;
        }
        /// <summary>
        /// Passes the component's own DNDSLazyCancellation value to
        /// getConstructorArgumentsHasEmbeddedSource. It then sets b to 5 and c to 674.
        /// </summary>
        static bool SearchForChildByTagSafeBuffer(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter h, ref Py.GILState i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, GH_IReader n, CodeIDEPythonComponent o)
        {
            o.getConstructorArgumentsHasEmbeddedSource(o.DNDSLazyCancellation);
            b = 5;
            c = 674;
            return default;
        }
        /// <summary>
        /// Joins PythonLib and VersionDll into n. The branch tests File.Exists on m: 515 when that
        /// file exists and 516 otherwise. File.Exists returns false, rather than throwing, for null
        /// or malformed paths.
        /// </summary>
        static PyRuntimeInfo GetInteropTypeFromXmlTypeVolatileRead(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            n = Path.Combine(path1: l.PythonLib, path2: l.VersionDll);
            a = File.Exists(m) ? 515 : 516;
            return default;
        }
        /// <summary>
        /// 78 while CALLCONVAsyncCausalityTracer is null and 79 once it is set. Nothing else is
        /// touched.
        /// </summary>
        static List<ListIsEqualOrSupersetOf> LoaderInformationcParamsOpt(ref int a, ref int b, ref int c, Exception d, ref List<ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string, string)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string, string)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, 
            CodeIDEPythonComponent bc)
        {
            a = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.CALLCONVAsyncCausalityTracer == null ? 78 : 79;
            return default;
        }
        /// <summary>
        /// Lists the subdirectories of n, which must exist or GetDirectories throws. It orders them
        /// descending by a key selector. The selector delegate is created on first use, stored in a
        /// static field and reused afterwards. The sort runs on the first MoveNext of the
        /// enumerator stored in o.
        /// </summary>
        static string FileObjectICriticalNotifyCompletion(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            IEnumerator<string> enumerator = Enumerable.OrderByDescending<string, string>(Directory.GetDirectories(n), CodeIDEPythonComponent.BodyNamegetLatencyMode.HebrewNumberParsingStateApplyToMembers ?? (CodeIDEPythonComponent.BodyNamegetLatencyMode.HebrewNumberParsingStateApplyToMembers = new Func<string, string>(CodeIDEPythonComponent.BodyNamegetLatencyMode.PermitOnlyOpenScope.AsyncCausalityTracerPARAMFLAGFHASCUSTDATA))).GetEnumerator();
            o = enumerator;
            a = 399;
            return default;
        }
        /// <summary>
        /// 668 when a GIL state object is held in i and 669 when none was acquired.
        /// </summary>
        static bool IsNestedPublicRegisterWithHost(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task g, ref TaskAwaiter h, ref Py.GILState i, ref RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, GH_IReader n, CodeIDEPythonComponent o)
        {
            a = i != null ? 668 : 669;
            return default;
        }
        /// <summary>
        /// 467 when enumerator g exists and 468 when it is null. The list e and the strings are not
        /// read.
        /// </summary>
        static List<string> LanguageVendorKeyDerivationFunction(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string h, ref string i, string j)
        {
            a = g != null ? 467 : 468;
            return default;
        }
    }
}
