/*
 * Static helper steps of a Python scripting component for Grasshopper in Rhino. Each step takes
 * its working state as many ref parameters and writes integer codes back into the first three, a,
 * b and c. Many steps set a to a base number plus a term that one condition turns on or off, so a
 * null check, a file-existence test, an enumerator advance or a version comparison chooses between
 * two nearby codes. Other steps build result lists, read the script path, acquire the Python GIL,
 * list runtimes, reset static fields or call BeforeSolveInstance, storing what they produce in ref
 * parameters for later steps.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Collections.Generic;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Scripting;

using NuGet.Protocol;
using NuGet.Versioning;
using NuGet.Configuration;
using NuGet.Common;
using NuGet.Protocol.Core.Types;
using NuGet.Packaging.Core;

using Grasshopper;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Collections;
using Timer = System.Windows.Forms.Timer;
using Rhino.UI;
using Rhino.Render;
using Eto.Drawing;
using Eto.Forms;
using Rhino;
using System.Collections.Immutable;
using System.Threading.Tasks;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using Microsoft.CodeAnalysis.FlowAnalysis;
using System.Runtime.CompilerServices.BneUnSetMethodSourceRange;
using System.Security.Principal;
using System.Windows.Forms;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static void FUNCFLAGFHIDDENTickCount(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BindDefinitionsSeparatorTokenMask> f, ref List<BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Sets a to 254 when the component's CriticalgetHasInfo is non-null and to 253 when it
            // is null. Every other ref parameter is left as it came in.
            a = 253 + (aj.CriticalgetHasInfo != null ? 1 : 0) * 1;
        }
        private static void ResourceReaderCharSetAuto(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // Writes 1 to b and 289 to c. The enumerator and tuple passed in are neither read nor
            // advanced, and a keeps its incoming value.
            b = 1;
            c = 289;
        }
        private static string HashElementXmlFullTrustZoneTrusted(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // The test is inverted: a is 679 when Process e exists and 680 when e is null. The
            // method returns null, so any string result has to come from the ref parameters.
            a = 679 + (e != null ? 0 : 1) * 1;
            return default;
        }
        private static void IResourceReaderGetFieldToken(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            // The multiplier of 2 leaves a gap: a is 462 when ScriptCode equals f and 464
            // otherwise. ScriptCode must be non-null because Equals is called on it, while a null
            // f simply gives 464.
            a = 462 + (p.ScriptCode.Equals(f) ? 0 : 1) * 2;
        }
        private static bool MetadataTokenISTOREENUMFILESFLAGINCLUDEMISSINGFILES(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // Returns the flag carried in v as the result and writes 0 to b. a and c keep their
            // incoming values.
            bool returnValue = v;
            b = 0;
            return returnValue;
        }
        private static bool getMinuteGetSignerCertificate(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, IGH_PreviewArgs l)
        {
            // Writes 4 to b and returns false, the bool default. The GIL state, the Python objects
            // and the preview arguments are not used.
            b = 4;
            return default;
        }
        private static bool CodeGroupPasswordDeriveBytes(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // a is 342 when the static RSACspObjectToInt's TrimExperimentNotSerialized is set and
            // 341 when it is null. RSACspObjectToInt itself must be non-null, or the member access
            // throws.
            a = 341 + (CodeIDEPythonComponent.RSACspObjectToInt.TrimExperimentNotSerialized != null ? 1 : 0) * 1;
            return default;
        }
        private static void ClassPropertyWriterIChannelSender(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            // a is 24 when a file exists at path e and 23 otherwise. File.Exists returns false for
            // null, empty or invalid paths rather than throwing, so those paths also give 23.
            a = 23 + (File.Exists(e) ? 1 : 0) * 1;
        }
        private static List<BindDefinitionsSeparatorTokenMask> ServerSecurityJapaneseEraToken(ref int a, ref int b, ref int c, Exception d, ref List<BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, System.ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // a is 117 when the static PrecannedResourceCMSFILEFLAG has a non-null
            // ConstrainedCopyLUID and 116 when it is null. The method returns null, so the result
            // list is carried in e.
            a = 116 + (CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.ConstrainedCopyLUID != null ? 1 : 0) * 1;
            return default;
        }
        private static void SetAllDateTimePatternsgetDefaultBinder(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BindDefinitionsSeparatorTokenMask> f, ref List<BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // a is 260 when the Python object ag is present and 261 when it is null.
            a = 260 + (ag != null ? 0 : 1) * 1;
        }
        private static void LeaveCMSASSEMBLYREFERENCEFLAGISPLATFORM(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
        {
            // Only b is written (0). The script strings, module and document references pass
            // through unchanged.
            b = 0;
        }
        private static bool EnumerableTypeInfoStackFrame(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsEmptyUInteger.PropertyKeyValuePairComparator i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // a is set to 506 unconditionally and the method returns false. The HashSet, comparer
            // and enumerator are not touched.
            a = 506;
            return default;
        }
        private static void ThrowOnUnmappableCharEnabledGetTempFileName(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // a is 213 when the static ValueLengthgetDeploymentData is null and 218 when it is
            // set. The multiplier of 5 puts the two codes five apart.
            a = 213 + ((ValueLengthgetDeploymentData == null) ? 0 : 1) * 5;
        }
        private static bool MergeLogicYearDateSep(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getIsEmptyUInteger.PropertyKeyValuePairComparator i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n)
        {
            // Advances enumerator j and sets a to 503 (507 - 4) when another element is available,
            // or to 507 once the sequence is exhausted. MoveNext moves j each time this runs, so
            // calling it twice skips an element. j must be non-null.
            a = 507 + (j.MoveNext() ? 1 : 0) * -4;
            return default;
        }
        private static List<BindDefinitionsSeparatorTokenMask> getNamedPermissionSetsRijndaelManaged(ref int a, ref int b, ref int c, Exception d, ref List<BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, System.ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // Creates a fresh empty list and stores it in e, so later steps can add to that one
            // instance. The method itself returns null.
            List<BindDefinitionsSeparatorTokenMask> returnValue = new List<BindDefinitionsSeparatorTokenMask>();
            e = returnValue;
            // Asks the component for its script file path and keeps it in f for the existence test
            // and for later steps.
            string text = bd.GetScriptFilePath();
            f = text;
            // a is 59 when the script file exists and 58 when it is missing or the path is null.
            a = 58 + (File.Exists(f) ? 1 : 0) * 1;
            return default;
        }
        private static bool DEFAULTgetNeedToRevert(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Clears the parsed version f first, so a value from an earlier pass cannot remain
            // when parsing is skipped.
            f = null;
            // a is 778 for a null, empty or whitespace-only g and 779 otherwise. For example,
            // "3.11" gives 779 and "  " gives 778.
            a = 778 + (string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1;
            return default;
        }
        private static void AesMetadataSectiondefaultPermissionSetID(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BindDefinitionsSeparatorTokenMask> f, ref List<BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // Writes only b (2). All the reflection, Python and list parameters pass through
            // unchanged.
            b = 2;
        }
        private static bool setSaveNotSupportedKeyCollectionSet(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // Uses Version ordering against 3.14: e = 3.12 or 3.13 gives 770, while 3.14 or
            // anything later gives 769. A Version built from two parts has an undefined build
            // number, so 3.14.0 also counts as not less than 3.14.
            a = 769 + (e < new Version(3, 14) ? 1 : 0) * 1;
            return default;
        }
        private static bool MaxDefinedAceTypeEnumerateFiles(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            // Acquires the Python GIL and stores the handle in f. The calling thread holds the
            // interpreter lock until that handle is disposed, so f must reach a step that disposes
            // it.
            Py.GILState state5 = Py.GIL();
            f = state5;
            a = 407;
            return default;
        }
        private static void SEPPmResourceManagerManifestResourceAccessDenied(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, CodeIDEPythonComponent f)
        {
            // a is 452 when the GIL handle e is null (not acquired) and 451 when a handle is
            // present.
            a = 451 + ((e == null) ? 1 : 0) * 1;
        }
        private static List<BindDefinitionsSeparatorTokenMask> LocalSignatureMetadataTokengetAuthenticated(ref int a, ref int b, ref int c, Exception d, ref List<BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, System.ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // a is set to 194 unconditionally and the method returns null.
            a = 194;
            return default;
        }
        private static void POLICYLOOKUPNAMESHostExecutionContextManager(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            // Writes 5 to b and 299 to c. The Python list, the enumerator and the data-access
            // object are not used.
            b = 5;
            c = 299;
        }
        private static void SecurityControlEvidencesetShadowCopyDirectories(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<BindDefinitionsSeparatorTokenMask> f, ref List<BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
        {
            // a is 269 when the Python tuple ab exists and 270 when it is null.
            a = 269 + (ab != null ? 0 : 1) * 1;
        }
        private static bool GetDecodergetCurrentDirectory(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Returns false with b set to 0. The match, the version and the input string g are
            // ignored.
            bool returnValue = false;
            b = 0;
            return returnValue;
        }
        private static string KerbSULogonUnpinned(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l)
        {
            // Returns the string held in l as the result and writes 0 to b. The numeric and handle
            // parameters are not read.
            string returnValue = l;
            b = 0;
            return returnValue;
        }
        private static List<string> DoNotDisposeDispose(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            // Pre-increments index k and tests it against j.Length. Inside the array a becomes 729
            // (739 - 10), and past the end it becomes 739. For example, with j of length 2, k
            // going from 0 to 1 gives 729 and from 1 to 2 gives 739. k changes whichever way the
            // test goes.
            a = 739 + ((++k < j.Length) ? 1 : 0) * -10;
            return default;
        }
        private static string DisableOptimizationsHMAC(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Writes 4 to b and 683 to c and returns null. The process, the regex and the
            // enumerator are left as they are.
            b = 4;
            c = 683;
            return default;
        }
        private static string GetCallTypeCMSSECTIONENTRYIDMETADATA(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
        {
            // Copies string m into n before writing b = 4 and c = 684. n is the only string
            // parameter this step changes.
            n = m;
            b = 4;
            c = 684;
            return default;
        }
        private static Task getIsNestedDefineSequencePoints(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent i)
        {
            // Writes 1 to b and returns a null Task, so any awaitable work is not started here.
            b = 1;
            return default;
        }
        private static void ExceptionInArraysetJustification(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.MoveDXDSN d, ref object e, CodeIDEPythonComponent f)
        {
            // a is 545 when the static rhinoPyPath is set and 544 when it is null.
            a = 544 + ((rhinoPyPath != null) ? 1 : 0) * 1;
        }
        private static void SourceNameAddValue(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, string w, string x, CodeIDEPythonComponent y)
        {
            // Same existence test as the step above that tests e, but on path j: a is 32 when the
            // file exists and 31 otherwise.
            a = 31 + (File.Exists(j) ? 1 : 0) * 1;
        }
        private static string StrongNameTokenFromAssemblyExMSIL(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Starts an empty list in e for collected strings. The method's own return value stays
            // null.
            List<string> returnValue = new List<string>();
            e = returnValue;
            // Reads the file name of the current process's main module. The null-conditional gives
            // null when MainModule is null, and that case then takes the empty-path branch.
            string text = Process.GetCurrentProcess().MainModule?.FileName;
            f = text;
            // a is 630 when the executable path is null or empty and 623 when one was found.
            a = 623 + (string.IsNullOrEmpty(f) ? 1 : 0) * 7;
            return default;
        }
        private static CodeIDEPythonComponent.MoveDXDSN TaskStatusInlineValue(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.GetRootObjectFilterOffset d, ref List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.MaxSizegetIsIn l, CodeIDEPythonComponent m)
        {
            // Creates a new GetRootObjectFilterOffset holder, keeps it in d and stores l in its
            // CategorySubstringEquals field, so later steps reach l through d.
            CodeIDEPythonComponent.GetRootObjectFilterOffset getRootObjectFilterOffset = new CodeIDEPythonComponent.GetRootObjectFilterOffset();
            d = getRootObjectFilterOffset;
            d.CategorySubstringEquals = l;
            // Asks the component for its list of Python runtimes and keeps it in e. That list must
            // be non-null for the Count check below.
            List<CodeIDEPythonComponent.PyRuntimeInfo> pyRuntimeInfos = m.ContextPropertiesCMSASSEMBLYDEPLOYMENTFLAGDISALLOWURLACTIVATION();
            e = pyRuntimeInfos;
            // a is 570 when no runtimes were found and 571 when there is at least one.
            a = 570 + ((e.Count == 0) ? 0 : 1) * 1;
            return default;
        }
        private static List<string> BinaryUtilFirstDay(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            // Returns the list in e as it is, possibly null, and writes 0 to b.
            List<string> returnValue = e;
            b = 0;
            return returnValue;
        }
        private static void CurrentThreadRequiresSecurityContextCaptureOptionalAttribute(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.MoveDXDSN d, ref object e, CodeIDEPythonComponent f)
        {
            // Adds d's Message to the component's persistCompMsg list before the branch code is
            // computed, so the message is recorded on both outcomes.
            f.persistCompMsg.Add(d.Message);
            // a is 540 when the static pyRuntimeInfo is set and 541 when it is null.
            a = 540 + ((pyRuntimeInfo != null) ? 0 : 1) * 1;
        }
        private static bool AppContextSerializationBinder(ref int a, ref int b, ref int c, Exception d, ref StringComparison e, ref bool f, string g, string i)
        {
            // a is set to 786 unconditionally and the method returns false. The comparison mode e
            // and the strings g and i are not read.
            a = 786;
            return default;
        }
        private static void getIsInterfacegetMonitoringSurvivedProcessMemorySize(ref int a, ref int b, ref int c)
        {
            // Resets the static Python-related fields in one place: cached references and paths go
            // to null, pythonReadyThisSolve goes to false, and NotImplementedExceptiondwReserved
            // gets a fresh object rather than null. Because these fields are static, the reset
            // reaches every instance of the component.
            getConfigurationsetCurrencyNegativePattern = null;
            pyRuntimeInfo = null;
            RegisterWellKnownClientTypeCurrency = null;
            ValueLengthgetDeploymentData = null;
            NotImplementedExceptiondwReserved = new object();
            StrongNameIdentityPermissionAttributegetRemaining = null;
            rhinoPyPath = null;
            pyExePath = null;
            pythonReadyThisSolve = false;
            b = 0;
            return;
        }
        private static void setNInameResourceManagerAddingCultureFromConfigFile(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
        {
            // Runs BeforeSolveInstance before writing b = 4 and c = 225. If that call throws, b
            // and c keep their previous values.
            m.BeforeSolveInstance();
            b = 4;
            c = 225;
        }
        private static string IsLongencoder(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
        {
            // Disposes enumerator p and then writes b = 3. p must be non-null and cannot be
            // enumerated further after this.
            p.Dispose();
            b = 3;
            return default;
        }
        private static List<BindDefinitionsSeparatorTokenMask> getLargestWindowWidthRandomlyGenerated(ref int a, ref int b, ref int c, Exception d, ref List<BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, System.ValueTuple<string, string>> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            // The null test goes through a dynamic cast, so it is bound at run time against aw's
            // actual type. a becomes 183 when aw is null and 165 otherwise.
            if ((dynamic)aw == null)
            {
                a = 183;
            }
            else
            {
                a = 165;
            }
            return default;
        }
    }
}
