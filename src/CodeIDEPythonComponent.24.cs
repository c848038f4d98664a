/*
 * Static step helpers for CodeIDEPythonComponent, most of which do one small action and then write
 * integer results into the by-ref slots a, b and c that every helper shares. A few do real work:
 * reading a script file, finding its folder, comparing Python versions, clearing cached static
 * Python runtime fields, posting queued runtime messages, converting preview arguments to Python,
 * or starting a component task and checking whether it has finished. State passes between steps
 * only through the ref parameters, so enumerators, tasks and lists set by one helper are read by
 * later ones. Most return values are default. The slots a, b and c carry the real output.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using Grasshopper.Kernel;
using GhostWriter.Properties;
using System.Diagnostics;
using System.Timers;
using Grasshopper.Kernel.Undo;
using Python.Runtime;
using Rhino.ApplicationSettings;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;
using Rhino.Geometry.Morphs;
using System.Collections;
using Rhino.DocObjects;
using Rhino.DocObjects.Tables;
using System.Net.WebSockets;
using System.Text.RegularExpressions;
using Rhino;
using System.Collections.Concurrent;
using Grasshopper.Kernel.Attributes;
using GH_IO.Serialization;
using System.Runtime.CompilerServices;
using Grasshopper.Kernel.Geometry;
using Rhino.Geometry;
using System.Security.Policy;
using Grasshopper.Kernel.Types;
using System.Reflection;
using Grasshopper.Kernel.Data;
using System.Security.Cryptography;
using Eto.Forms;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol.Core.Types;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using System.Security.AccessControl;
using Microsoft.CSharp.RuntimeBinder;
using System.Security.Principal;
using Microsoft.CodeAnalysis.PreLoadReadInt;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent: CodeIDEBaseComponent
    {
        /// <summary>
        /// Sets only a: 213 when the GIL state h is non-null and 214 when it is null, from (0 or 1)
        /// * 1 + 213. None of the other parameters are read or written.
        /// </summary>
        private static void ConvertToUtfIsImplicitlyDereferenced(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            a = (((h!=null) ? (0) : (1)) * (1) + (213));
        }
        private static bool getContainerIDSerObjectInfoCache(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Advances i by one element, so each call consumes one item. a becomes 502 when
            // another item exists (1 * -4 + 506) and 506 when the sequence is exhausted. i must
            // not be null.
            a = (((i.MoveNext()) ? (1) : (0)) * (-4) + (506));
            return default;
        }
        private static void GetReaderUnrestricted(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FileAssociationDescriptionInternalCodePageDataItem> f, ref List<FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref Python.Runtime.PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Only b changes, to 3. The long parameter list is passed through untouched, so the
            // caller's locals keep their values.
            b = (3);
        }
        private static void setVolumeLabelsetEnvoyInfo(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
        {
            // d holds the string from CharSetAllFlags. The next line sends a to 585 when d has
            // text and to 584 when it is null or empty. Parameters e and f are not used.
            d = CharSetAllFlags();
            a = (((!(string.IsNullOrEmpty(d))) ? (1) : (0)) * (1) + (584));
        }
        private static List<FileAssociationDescriptionInternalCodePageDataItem> RemoveAtIsApplicationTrustedToRun(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Tests one static member: a is 149 when getManagedThreadIdXmlElementName is set and
            // 148 when it is null. The returned list is always null.
            a = ((((CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.getManagedThreadIdXmlElementName==null) ? (0) : (1)) * (1) + (148)));
            return default;
        }
        private static string ClaimsPrincipalGetEvent(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Reads the whole file at path k into memory. File.ReadAllText throws on a null, empty
            // or missing path, and in that case b keeps its earlier value because the assignment
            // below never runs.
            string node2Location = File.ReadAllText(k);
            b = (0);
            return node2Location;
        }
        private static string DestroyDownArrow(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // a is fixed at 642 whatever the inputs, and the return is null.
            a = (642);
            return default;
        }
        private static void vmTpInitializedIsNumber(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FileAssociationDescriptionInternalCodePageDataItem> f, ref List<FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref Python.Runtime.PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Hands the data access object, the index ae and the Python result af to the instance
            // method first. Because b = 4 and c = 259 are written only after that call returns, an
            // exception inside it leaves both slots as they were.
            ai.CreateFromNameUpdateTimer(aj, ae, af);
            b = (4);
            c = (259);
        }
        private static string ReadKeyThreadTransferReceive(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Path.GetDirectoryName returns null for a root path or a null input, so e can be null
            // here. a then becomes 365 when e is null, empty or whitespace and 364 when a folder
            // was found.
            e = System.IO.Path.GetDirectoryName(l.GetScriptFilePath());
            a = (((string.IsNullOrWhiteSpace(e)) ? (1) : (0)) * (1) + (364));
            return default;
        }
        private static void PrepareConstrainedRegionsInternalEncodingDataItem(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // Only sets b to 0. The string and bool ref parameters are not touched.
            b = (0);
        }
        private static List<string> getCursorLeftGetItem(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // a is 716 when the enumerator i exists and 717 when it is null. This lets a later
            // step avoid calling members on a missing enumerator.
            a = (((i != null) ? (0) : (1)) * (1) + (716));
            return default;
        }
        private static void getSaveSoapAssert(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f)
        {
            // Clears three instance fields on the component f before b is set to 0. The GIL state
            // parameter e is not used, so this works whether or not the GIL is held.
            f.WriteThroughISecurityEncodable = null;
            f.SurrogateEncoderIBindableVectorView = null;
            f.SpinOnceArrayWithOffset = null;
            b = (0);
        }
        private static Task TotalChunksVerifyData(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // Returns the caller's task g as it is, without awaiting or inspecting it, and sets b
            // to 0.
            b = (0);
            return g;
        }
        private static Bitmap TimeOfDaygetSecurityRuleSet(ref int a, ref int b, ref int c)
        {
            // Loads the PythonCartoon2 bitmap from the project resources and returns it, with b
            // set to 0.
            Bitmap icon = Resources.PythonCartoon2;
            b = (0);
            return icon;
        }
        private static void TypeNAssemblyFixupHolder(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FileAssociationDescriptionInternalCodePageDataItem> f, ref List<FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref Python.Runtime.PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Writes fixed values b = 4 and c = 268. Nothing else changes.
            b = (4);
            c = (268);
        }
        private static void IsExceptionalsetLastAccessTimeUtc(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            // a is 12 when d is null, empty or whitespace and 11 when it has visible text. The
            // dictionary e and string f are ignored.
            a = (((string.IsNullOrWhiteSpace(d)) ? (1) : (0)) * (1) + (11));
        }
        private static bool HasDefaultPushr(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.SetSystemAclProtectionSignatureAlgorithm g, ref System.Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref Python.Runtime.PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // Gets a task from the component and keeps it in j for the caller. Completion is
            // tested right away: a is 492 while the task is still running (1 * 7 + 485) and 485
            // once it has completed, so an already finished task skips the extra step.
            j = s.EuropeanNumberTerminatorComUnregisterFunctionAttribute();
            a = (((!(j.IsCompleted)) ? (1) : (0)) * (7) + (485));
            return default;
        }
        private static string ComMemberTypesetLastAccessTimeUtc(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Writes fixed values b = 3 and c = 657 and returns null.
            b = (3);
            c = (657);
            return default;
        }
        private static List<string> AllowEventSourceOverrideNativeObjectSecurity(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // a is fixed at 733, and the returned list is always null.
            a = (733);
            return default;
        }
        private static void ReflectionExtensionsAddIdentity(ref int a, ref int b, ref int c, Exception d, ref List<Python.Runtime.PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, IGH_DataAccess m, int n)
        {
            // Checks whether the Python object l is an instance of the cached static type
            // RtFieldInfoGetGuid. a is 288 when it is and 297 when it is not (1 * 9 + 288).
            // FindTokenNestedFamily sets that static to null, so this check only makes sense after
            // it has been assigned again.
            a = (((l.IsInstance(RtFieldInfoGetGuid)) ? (0) : (1)) * (9) + (288));
        }
        private static void getAsUintDebugOutChnl(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem h, ref ToolStripMenuItem i, ref List<PyRuntimeInfo>.Enumerator j, ref PyRuntimeInfo k, ref CodeIDEPythonComponent.SpecificCulturesKeyContainerPermissionFlags l, CodeIDEPythonComponent m, ToolStripDropDown n)
        {
            // Stores a List<PyRuntimeInfo>.Enumerator in the ref slot j. Since that enumerator is
            // a struct, keeping it by ref means later MoveNext calls advance the caller's copy
            // instead of a discarded one. a is then set to 46.
            j = g.GetEnumerator();
            a = (46);
        }
        private static bool getNumberDecimalDigitsParallelOptions(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, PyRuntimeInfo e)
        {
            // Compares the component's current PythonVersion with e's, ordinally and ignoring
            // case. For example "3.12" against "3.12" gives true, and "3.12" against "3.11" gives
            // false. The static string.Equals also returns true when both are null. The
            // component's BindingRedirectsEnumeratorDropIndices must not be null.
            bool sameVersion = string.Equals(d.BindingRedirectsEnumeratorDropIndices.PythonVersion, e.PythonVersion, StringComparison.OrdinalIgnoreCase);
            b = (0);
            return sameVersion;
        }
        private static List<string> GetFileSystemInfosgetIsInvalid(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Releases the enumerator i before b is set to 3. i must be non-null, and it should
            // not be advanced again after this.
            i.Dispose();
            b = (3);
            return default;
        }
        private static bool RemotingConfigurationDouble(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.SetSystemAclProtectionSignatureAlgorithm g, ref System.Version h, ref int i, ref Task j, ref TaskAwaiter k, ref Py.GILState l, ref Python.Runtime.PyModule m, ref RhinoDoc n, ref GH_Document o, ref string p, ref Python.Runtime.PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            // Writes fixed values b = 4 and c = 482 and returns false.
            b = (4);
            c = (482);
            return default;
        }
        private static bool IsHighSurrogateSiteMembershipCondition(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            // Always reports false with b = 0, whatever the Python object or bounding box values
            // are.
            b = (0);
            return false;
        }
        private static List<FileAssociationDescriptionInternalCodePageDataItem> ErrorsServerFault(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Returns the list e as passed in, which may be null, and sets b to 0.
            b = (0);
            return e;
        }
        private static CodeIDEPythonComponent.RegistrationConnectionTypeIsSynchronized addUnobservedTaskExceptionBrtrueS(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.DecoderLdelemI d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref string j, CodeIDEPythonComponent.SetSystemAclProtectionSignatureAlgorithm k, CodeIDEPythonComponent l)
        {
            // Builds a new DecoderLdelemI, puts k into it, and returns it through ref d rather
            // than through the return value, which is always default. The runtime list from
            // GenerateGuidForTypeCursorSize goes into e. a is 569 when that list is empty and 570
            // otherwise. A null list would throw at e.Count.
            d = new DecoderLdelemI();
            d.CMSSECTIONIDEVENTTAGSECTIONGetMachineStoreForDomain = k;
            List<PyRuntimeInfo> matchingRuntimes = l.GenerateGuidForTypeCursorSize();
            e = matchingRuntimes;
            a = (((e.Count==0) ? (0) : (1)) * (1) + (569));
            return default;
        }
        private static bool UnsafeValueTypeAttributeMakeString(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.PyObject e, ref Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            // Only sets b to 3 and returns false.
            b = (3);
            return default;
        }
        private static bool WindowClassSectionGetFrames(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Microsoft.CodeAnalysis.SetSystemAclProtectionStartListening.IDispatchConstantAttributeKeySizes h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Only sets b to 1 and returns false.
            b = (1);
            return default;
        }
        private static bool EnumeratorDropIndicesAsR(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            // Stores j on the component as MoveNextRunnerOSArchitecture, then always returns true
            // with b = 0. No check is made on the value of j.
            k.MoveNextRunnerOSArchitecture = j;
            bool kernelCheck = true;
            b = (0);
            return kernelCheck;
        }
        private static bool ResolveEventHandlerNumberFormatInfo(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, IGH_PreviewArgs k)
        {
            // a is 433 when the GIL state e is non-null and 434 when it is null. The return is
            // always false.
            a = (((e!=null) ? (0) : (1)) * (1) + (433));
            return default;
        }
        private static void getAsDispatchReadOnlyArrayList(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
        {
            // a is 583 when e is true and 582 when it is false. d and f are left alone.
            a = (((e) ? (1) : (0)) * (1) + (582));
        }
        private static void NonCanonicalDatagetBuild(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Makes the same task call as HasDefaultPushr but tests the opposite way: a is 206
            // when the task has already completed and 205 while it is still running. The task is
            // kept in e.
            e = l.EuropeanNumberTerminatorComUnregisterFunctionAttribute();
            a = (((e.IsCompleted) ? (1) : (0)) * (1) + (205));
        }
        private static void FindTokenNestedFamily(ref int a, ref int b, ref int c)
        {
            // Resets every static Python runtime cache, which affects all instances of the
            // component in the process. Seven fields become null and pythonReadyThisSolve becomes
            // false. FormatWithParameterISerializationSurrogate instead gets a fresh object, so
            // code that reads it after this reset never sees null.
            CodeIDEPythonComponent.IsThreadOwnerTrackingEnabledsetAssemblyEvidence = null;
            CodeIDEPythonComponent.pyRuntimeInfo = null;
            CodeIDEPythonComponent.AssertFilterIsTypeVisibleFromCom = null;
            CodeIDEPythonComponent.RtFieldInfoGetGuid = null;
            CodeIDEPythonComponent.FormatWithParameterISerializationSurrogate = new object();
            CodeIDEPythonComponent.AppDomainSortingSetupInfoSignatureHelper = null;
            CodeIDEPythonComponent.rhinoPyPath = null;
            CodeIDEPythonComponent.pyExePath = null;
            CodeIDEPythonComponent.pythonReadyThisSolve = false;
            b = (0);
        }
        private static bool ProductEncodingInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Advances o by one element. a becomes 329 when an item is available (1 * -4 + 333)
            // and 333 when the enumeration has ended.
            a = (((o.MoveNext()) ? (1) : (0)) * (-4) + (333));
            return default;
        }
        private static bool WriterSeqNumSecurityElementType(ref int a, ref int b, ref int c, Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, IGH_PreviewArgs k)
        {
            // Converts the preview arguments k into a Python object in f using the pythonnet
            // ToPython extension. Like other pythonnet object creation, this needs the GIL to be
            // held. a is then set to 424.
            f = k.ToPython();
            a = (424);
            return default;
        }
        private static PyRuntimeInfo setIsApplicationTrustedToRunGenerateAssemblyEvidence(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref PyRuntimeInfo i, ref string[] j, ref PyRuntimeInfo k, ref string l, ref string m, ref Exception n, ref string o, string p, bool q, bool r)
        {
           // a is 749 when k has a non-empty VersionDll and 756 when it is null or empty (1 * 7 +
           // 749). k itself must not be null.
           a = (((!(string.IsNullOrEmpty(k.VersionDll))) ? (0) : (1)) * (7) + (749));
            return default;
        }
        private static List<FileAssociationDescriptionInternalCodePageDataItem> InternalSinkGetRawConstantValue(ref int a, ref int b, ref int c, Exception d, ref List<FileAssociationDescriptionInternalCodePageDataItem> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // a is 129 when SafeProcessHandleSelfAffectingThreading is set and 128 when it is
            // null. The return is null.
            a = ((((CodeIDEPythonComponent.GetPrimaryInteropAssemblyVisibilityMask.SafeProcessHandleSelfAffectingThreading==null) ? (0) : (1)) * (1) + (128)));
            return default;
        }
        private static List<string> SetLengthContainerID(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // a is 702 when f is true and 706 when it is false (1 * 4 + 702).
            a = (((f) ? (0) : (1)) * (4) + (702));
            return default;
        }
        private static List<string> WaitForPendingFinalizersgetFileSection(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref List<string> g, ref HashSet<string> h, ref string[] i, ref int j, ref string k, ref List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
        {
            // Enumerates the list returned by EndReplicator(k) and keeps the struct enumerator in
            // ref l so that later steps advance the same position. a is set to 730.
            l = n.EndReplicator(k).GetEnumerator();
            a = (730);
            return default;
        }
        private static void WriteObjectDataMscorlibDictionaryDebugView(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // e must already sit on an element from an earlier MoveNext. Before that, Current is
            // null and f.Item1 would throw.
            f = e.Current;
            // Posts the queued level and text as a Grasshopper runtime message on component g.
            g.AddRuntimeMessage(f.Item1, f.Item2);
            // Advances after posting, so each tuple is reported once. a is 282 when another tuple
            // follows (1 * -2 + 284) and 284 when the list is done.
            a = (((e.MoveNext()) ? (1) : (0)) * (-2) + (284));
        }
        private static void InheritedObjectAceTypePresentTypeContainingContracts(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FileAssociationDescriptionInternalCodePageDataItem> f, ref List<FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref Python.Runtime.PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // a is 257 when the Python result af is non-null and 258 when it is null.
            a = (((af!=null) ? (0) : (1)) * (1) + (257));
        }
        private static void CreatePermissionSetRangeWorker(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<FileAssociationDescriptionInternalCodePageDataItem> f, ref List<FileAssociationDescriptionInternalCodePageDataItem> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref Python.Runtime.PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Checks whether the Python object ab is an instance of the static type
            // AssertFilterIsTypeVisibleFromCom. a is 253 when it is and 262 when it is not (1 * 9
            // + 253).
            a = ((((ab.IsInstance(AssertFilterIsTypeVisibleFromCom)) ? (0) : (1)) * (9) + (253)));
        }
    }
}
