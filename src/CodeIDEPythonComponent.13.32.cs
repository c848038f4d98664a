/*
 * Runs single steps of the component's Python scripting work, using locals that the caller passes
 * by ref and the component instance passed last. The steps update or register Grasshopper inputs
 * from DeclaredMembersCultureInfo, fill input data trees through reflected generic calls, read the
 * script file and take the Python GIL, test the detected Python version, and start enumerating
 * persisted runtime messages. Each step writes an integer code into a, b or c, and that code is
 * often picked by a condition in the form (test ? 1 : 0) * k + base. Most steps return default and
 * hand their real results back through ref parameters. Loop steps advance their own indices and
 * write one code while items remain and another once they run out.
 */
using Eto.Forms;
using GH_IO.Serialization;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Python.Runtime;
using Rhino.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
namespace GhostWriter
{
    public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Copies the declared member at index g onto the existing input parameter at index f, so
        /// that parameter takes the new Name, NickName, Description, Access and Optional values
        /// without being replaced. It then stores 201 in a. Both f and g must be valid indices for
        /// their lists, or the indexers throw.
        /// </summary>
        private static void getUserEntryPointHeadersEnd(ref int a, ref int b, ref int c, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            q.Params.Input[f].Name = q.DeclaredMembersCultureInfo[g].Name;
            // NickName takes the member's Name, not a separate short name, so after this step the
            // two labels are identical.
            q.Params.Input[f].NickName = q.DeclaredMembersCultureInfo[g].Name;
            q.Params.Input[f].Description = q.DeclaredMembersCultureInfo[g].Description;
            q.Params.Input[f].Access = q.DeclaredMembersCultureInfo[g].Access;
            q.Params.Input[f].Optional = q.DeclaredMembersCultureInfo[g].IsOptional;
            // This fixed code is written regardless of the member's contents. Only the caller
            // decides what follows.
            a = 201;
        }
        /// <summary>
        /// Starts script loading. It publishes a new empty list through e and resolves the script
        /// path into f. It then writes a code that records whether that file is on disk. The method
        /// itself returns null, so callers must read e and f rather than the return value.
        /// </summary>
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> GetXsdTypeManagedMask(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref global::System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string localName, string modelName)> r, ref Regex s, ref global::System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref global::System.IDisposable x, ref Dictionary<string, (string localName, string modelName)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref global::System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> safeRecovery = new List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf>();
            // e receives the list created just above. Anything the caller adds later goes into
            // this same instance.
            e = safeRecovery;
            var pyContent = bc.GetScriptFilePath();
            f = pyContent;
            var isFileAvailableNlpJson = File.Exists(f);
            // Example: if the script file exists, a becomes 1 * 1 + 43 = 44. If it is missing, a
            // becomes 0 * 1 + 43 = 43.
            var detectionReturnStatements = (isFileAvailableNlpJson ? 1 : 0) * 1 + 43;
            a = detectionReturnStatements;
            return default;
        }
        /// <summary>
        /// It sets b to 1 and c to 471 and returns null. The two codes are its only effect.
        /// </summary>
        private static List<string> GetSourceRangeTypeRequiresRegistration(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref IEnumerator<string> g, ref string h, ref string i, string j)
        {
            b = 1;
            c = 471;
            return default;
        }
        private static void IsDefaultAttributeFileSourcePath(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref global::Python.Runtime.Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // It sets only b, to 4, and returns. No other argument is changed.
            b = 4;
            return;
        }
        private static void RedINVOCATIONFLAGSNOINVOKE(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref global::Python.Runtime.Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // The inverted test maps a non-null af to 0 * 1 + 269 = 269 and a null af to 1 * 1 +
            // 269 = 270.
            var detectionStructuredErrers = (af != null ? 0 : 1) * 1 + 269;
            a = detectionStructuredErrers;
        }
        private static void GetDeclaredStaticMethodgetLinux(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // A true flag on the component gives 37 and a false flag gives 36.
            var browserAllow = (e.IIDIEnumSTORECATEGORYINSTANCEBodyEnd ? 1 : 0) * 1 + 36;
            a = browserAllow;
        }
        private static string GetXmlTypeForInteropTypeSparselyPopulatedArray(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // It sets b to 4 and c to 381 and returns null without reading any argument.
            b = 4;
            c = 381;
            return default;
        }
        private static string TypeKindSynchronizationContextTaskScheduler(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // j is a List<string>.Enumerator, which is a struct, and it arrives by ref, so
            // MoveNext advances the caller's own enumerator rather than a copy. If another item
            // exists, a gets 1 * -24 + 419 = 395. At the end of the list it gets 419. MoveNext
            // throws if the list was changed after the enumerator was created.
            var isMoveNextAvailableWebJson = (j.MoveNext() ? 1 : 0) * -24 + 419;
            a = isMoveNextAvailableWebJson;
            return default;
        }
        private static bool getSandboxInteropArrayListEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref global::Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref global::System.Collections.IEnumerator m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref string q, ref global::System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Invokes the delegate stored in Target, passing its holder first and then j and f,
            // and keeps the result in l for the caller.
            l = PrincipalBreak.TargetTypeTokenLastIndexOf.Target(PrincipalBreak.TargetTypeTokenLastIndexOf, j, f);
            // Gives 568 when getKeyAvailableLocalPush has been set and 567 when it is still null.
            var detectionEmbeddedByte = (PrincipalBreak.getKeyAvailableLocalPush != null ? 1 : 0) * 1 + 567;
            a = detectionEmbeddedByte;
            return default;
        }
        private static bool GetMachineStoreForAssemblyProviderName(ref int a, ref int b, ref int c, ref object d, ref Match e, ref System.Version f, string g)
        {
            // It returns false and sets b to 0. The version and match references are left
            // untouched.
            b = 0;
            return false;
        }
        private static void StackFrameExpiration(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // A true e gives 0 * 1 + 642 = 642 and a false e gives 643.
            var transformationLimitedFn = (e ? 0 : 1) * 1 + 642;
            a = transformationLimitedFn;
        }
        private static void NonSerializedAttributeCONSOLESCREENBUFFERINFO(ref int a, ref int b, ref int c, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator e, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // Hands out an enumerator over persistCompMsg through e so the caller can walk the
            // stored level and text pairs. Adding to or removing from that list before iteration
            // ends makes the next MoveNext throw.
            var result = g.persistCompMsg.GetEnumerator();
            e = result;
            a = 293;
        }
        private static void getHasEmbeddedSourceMode(ref int a, ref int b, ref int c, Exception d, ref System.Threading.Tasks.Task e, ref object f, ref global::System.Runtime.CompilerServices.TaskAwaiter g, ref global::Python.Runtime.Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Here j must be non-null. An exception that wraps an inner one gives 1 * -2 + 231 =
            // 229, and one without an inner exception gives 231.
            var detectionGethashcode = (j.InnerException != null ? 1 : 0) * -2 + 231;
            a = detectionGethashcode;
        }
        private static void ComparisonMscorlibDictionaryDebugView(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref global::Python.Runtime.Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // ae is an index and ad is its upper bound. Example: with ad = 3 and ae = 1, ae
            // becomes 2 and a gets -7 + 273 = 266. On the next call ae becomes 3, and since 3 < 3
            // is false, a gets 273.
            var validFn = ae + 1;
            ae = validFn;
            var reportOk = (ae < ad ? 1 : 0) * -7 + 273;
            a = reportOk;
        }
        private static CodeIDEPythonComponent.PyRuntimeInfo SpinLockGREGORIANXLITFRENCH(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
        {
            // Records o as the Python library path on l and marks the runtime as embedded before
            // publishing it.
            l.PythonDllPath = o;
            l.IsEmbedded = true;
            var gidEntry = l;
            // j receives the completed info. The return value is default, so callers must take the
            // result from j.
            j = gidEntry;
            // With a left as it was, b becomes 5 and c becomes 525.
            b = 5;
            c = 525;
            return default;
        }
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> FileWritableTypec(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref global::System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string localName, string modelName)> r, ref Regex s, ref global::System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref global::System.IDisposable x, ref Dictionary<string, (string localName, string modelName)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref global::System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Tests whether a GIL state is already held in j. A non-null j gives 185 and a null j
            // gives 186.
            var isEngineloadedDenyOnly = (j != null ? 0 : 1) * 1 + 185;
            a = isEngineloadedDenyOnly;
            return default;
        }
        private static bool MscorlibDictionaryKeyCollectionDebugViewDependentOSData(ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref System.Threading.Tasks.Task g, ref global::System.Runtime.CompilerServices.TaskAwaiter h, ref global::Python.Runtime.Py.GILState i, ref Rhino.RhinoDoc j, ref GH_Document k, ref PyObject l, ref Exception m, GH_IReader n, CodeIDEPythonComponent o)
        {
            // It sets b to 5 and c to 672 and returns false. The reader and document arguments are
            // not used.
            b = 5;
            c = 672;
            return default;
        }
        private static bool IntPtrTypeInfoGenericParameterPosition(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            // This uses System.Version ordering, where a missing build part sorts before 0.
            // Version 3.14.2 gives 533, and 3.13 or any lower version gives 534. A null e counts
            // as lower than 3.14, so it also gives 534.
            var recognition = (e >= new System.Version(3, 14) ? 0 : 1) * 1 + 533;
            a = recognition;
            return default;
        }
        private static void ResourceEnumeratorIssuer(ref int a, ref int b, ref int c, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> d, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            // Creates a new parameter from the runtime type h. h needs a public parameterless
            // constructor and must implement IGH_Param, or this line throws.
            IGH_Param toAvailableTx = (IGH_Param)Activator.CreateInstance(h);
            j = toAvailableTx;
            j.Name = q.DeclaredMembersCultureInfo[g].Name;
            j.NickName = q.DeclaredMembersCultureInfo[g].Name;
            j.Description = q.DeclaredMembersCultureInfo[g].Description;
            j.Access = q.DeclaredMembersCultureInfo[g].Access;
            j.Optional = q.DeclaredMembersCultureInfo[g].IsOptional;
            // Registering appends the parameter to the component's inputs, so it lands at the end
            // of Params.Input.
            q.Params.RegisterInputParam(j);
            // The two counters advance in step: f counts input slots and g walks
            // DeclaredMembersCultureInfo.
            var toSessionStatements = f + 1;
            f = toSessionStatements;
            var standardFn = g + 1;
            g = standardFn;
            // Example: with three declared members, calls with g ending at 1 or 2 give -9 + 204 =
            // 195. The call that moves g to 3 gives 204.
            var detectionExtractedStructure = (g < q.DeclaredMembersCultureInfo.Count ? 1 : 0) * -9 + 204;
            a = detectionExtractedStructure;
        }
        /// <summary>
        /// Fills the data slot at index j of h for declared member i. It resolves the member's
        /// element type, builds an empty GH_Structure of that type, and calls a generic
        /// IGH_DataAccess method closed over the type with the arguments (j, structure). It then
        /// copies argument 1 back out of the array, advances both indices, and writes a code that
        /// depends on whether members remain.
        /// </summary>
        private static void SecurityLogonTypeCapsLockOn(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref global::Python.Runtime.Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // The member's declared Type is mapped to the element type used to close
            // GH_Structure<> and the reflected method.
            var hit = GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ComRedirectionProxyEncode.setEnvoySinksEvidenceEnumerator(ai.DeclaredMembersCultureInfo[i].Type);
            r = hit;
            var transportHttpAvailable = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(r));
            s = transportHttpAvailable;
            // The predicate delegate is created on first use and cached in a static field.
            // FirstOrDefault returns the first IGH_DataAccess method it accepts. If none matches,
            // MakeGenericMethod is called on null and throws.
            var surfaceMode = typeof(IGH_DataAccess).GetMethods().FirstOrDefault(CodeIDEPythonComponent.BodyNamegetLatencyMode.DateTimeOffsetMarshalerGlobalSwitch ?? (CodeIDEPythonComponent.BodyNamegetLatencyMode.DateTimeOffsetMarshalerGlobalSwitch = new Func<MethodInfo, bool>(CodeIDEPythonComponent.BodyNamegetLatencyMode.PermitOnlyOpenScope.asyncWaiterGetSoapActionFromMethodBase))).MakeGenericMethod(r);
            t = surfaceMode;
            var toProtocolInstance = new object[2]
            {
        j,
        s
            };
            u = toProtocolInstance;
            // The Boolean result is discarded. MethodInfo.Invoke writes by-ref and out results
            // back into u, which is why the next line reads u[1] instead of s.
            _ = (bool)t.Invoke(aj, u);
            // h[j] gets whatever the call left in argument 1. This can be a different object from
            // the empty structure passed in.
            h[j] = u[1];
            // j moves to the next input slot and i to the next declared member, so the next call
            // handles the following pair.
            var checkedMsg = j + 1;
            j = checkedMsg;
            var standardRen = i + 1;
            i = standardRen;
            // Example: with two declared members, a first call with i = 0 ends with i = 1 and a =
            // 1 * -12 + 250 = 238. The next call reaches i = 2 and gives 250.
            var isCurrentMaxAvailableLinux = (i < ai.DeclaredMembersCultureInfo.Count ? 1 : 0) * -12 + 250;
            a = isCurrentMaxAvailableLinux;
        }
        private static string CodeXmlNamespaceForClrTypeNamespaceOptionalAttribute(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // It sets b to 2 and returns null. The process, regex and enumerator references are
            // left as they are.
            b = 2;
            return default;
        }
        private static void StoreOperationMetadataPropertyGetLastWinError(ref int a, ref int b, ref int c, ref object d, ref string e, ref CodeIDEPythonComponent.setAsIntgetANSICodePage f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, CodeIDEPythonComponent h)
        {
            // Reads the static pyRuntimeInfo. A detected runtime gives 335 and a missing one gives
            // 334.
            var detectionHelpers = (pyRuntimeInfo != null ? 1 : 0) * 1 + 334;
            a = detectionHelpers;
        }
        private static string ManifestHashSizeAuditRuleType(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e)
        {
            // Returns the parent directory of the component's stored path. For example, a path
            // ending in a folder and then a file name yields that folder. Directory.GetParent
            // returns null for a root path, so FullName would then throw.
            var languageMaxAvailable = Directory.GetParent(e.CompilationRelaxationswFuncFlags).FullName;
            b = 0;
            return languageMaxAvailable;
        }
        private static bool ReferenceTypeConstraintGetConstructorToken(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Returns the flag the caller already computed in l and sets b to 0 beside it.
            var isTransientErrersLocalPermission = l;
            b = 0;
            return isTransientErrersLocalPermission;
        }
        private static string EncodeOIDCModReqd(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // An existing directory e gives 614 and a missing one gives 613. No process is started
            // here.
            var detectionRead = (Directory.Exists(e) ? 1 : 0) * 1 + 613;
            a = detectionRead;
            return default;
        }
        private static bool SignedFileEnableProperty(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            // It sets only a, to 633, and returns false.
            a = 633;
            return default;
        }
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> GetStringComparerClientSponsor(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref global::System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string localName, string modelName)> r, ref Regex s, ref global::System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref global::System.IDisposable x, ref Dictionary<string, (string localName, string modelName)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref global::System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Invokes the delegate held in this Target with its holder and au, and keeps the
            // result in av for later steps.
            var objOptimized = CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.getResourceTypeManifestResourcesDependencyArgumentInvalidType.Target(CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.getResourceTypeManifestResourcesDependencyArgumentInvalidType, au);
            av = objOptimized;
            // Gives 149 once getIsCancellationRequestedsetDigestAlgorithm has been set and 148
            // while it is null.
            var detectionExtractValues = (CodeIDEPythonComponent.BuiltInPermissionSetsFileShare.getIsCancellationRequestedsetDigestAlgorithm != null ? 1 : 0) * 1 + 148;
            a = detectionExtractValues;
            return default;
        }
        private static void getCurrentlyExecutingTaskCountDateTimeOffset(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> f, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref global::Python.Runtime.Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Stores k directly in slot j of h, skipping the reflected data call, and moves on
            // with code 247. j must be a valid index of h.
            h[j] = k;
            a = 247;
        }
        private static bool ProgIdRedirectionRedirectedGuidMode(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ExternalProcessMgmtPartialTrustVisibleAssemblies h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // It returns false and sets b to 0. The enumerator and set arguments are not advanced
            // or changed.
            b = 0;
            return false;
        }
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> SingleProducerSingleConsumerQueueHasCurrent(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref global::System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string localName, string modelName)> r, ref Regex s, ref global::System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref global::System.IDisposable x, ref Dictionary<string, (string localName, string modelName)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref global::System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // File.ReadAllLines throws if f is missing or cannot be read when this runs.
            var linesHelpers = File.ReadAllLines(f);
            g = linesHelpers;
            // The separator is a one-character array built at run time and kept in h, then turned
            // into a string for the join.
            object resultHelpers = new char[]
            {
        (char)(44u ^ 38u)
            };
            h = resultHelpers;
            // i receives the whole script text: every line of g, joined with the separator from h.
            var processedWebIlCount = string.Join(new string((char[])h), g);
            i = processedWebIlCount;
            // Py.GIL acquires the Python interpreter lock and returns a state object that holds it
            // until disposed. It goes out through j, so the caller must dispose it to release the
            // lock.
            var linkFn = global::Python.Runtime.Py.GIL();
            j = linkFn;
            // It writes 45 only after the text is built and the lock is held.
            a = 45;
            return default;
        }
        private static List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> SetPermissionsetDenySetInstance(ref int a, ref int b, ref int c, Exception d, ref List<GhostWriter.src.GetNativeDataSizeLazyCancellation.processorCountEnvironmentPermission.ListIsEqualOrSupersetOf> e, ref string f, ref string[] g, ref object h, ref string i, ref global::Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref global::System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string localName, string modelName)> r, ref Regex s, ref global::System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref global::System.IDisposable x, ref Dictionary<string, (string localName, string modelName)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref global::System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // It sets b to 2 and returns null, with none of the script, GIL or regex arguments
            // read.
            b = 2;
            return default;
        }
        private static string SetMaxThreadsConsistencyGuarantee(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // It sets b to 0 and returns null. The process and text arguments are left as they
            // came in.
            b = 0;
            return default;
        }
    }
}
