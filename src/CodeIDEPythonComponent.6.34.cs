/*
 * Steps of a Grasshopper component that runs Python through Python.Runtime. Each step takes the
 * caller's working variables by reference and records its outcome in a, b and c: a gets a step
 * number computed from a test, while b, often with c, is set in place of a. Between them the steps
 * do several jobs. They store the Python version and executable in the component's settings and
 * rebuild output parameters from a definition list. They convert Python objects to .NET values,
 * take and release the Python GIL, list directories newest-name-first and start the component's
 * asynchronous flush. Because every variable is a ref, a change made in one step, such as
 * advancing an enumerator, is what the next step sees.
 */
using Grasshopper.Kernel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Python.Runtime;
using Rhino;
using Grasshopper;
using GH_IO.Serialization;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> WaitUntilCountOrTimeoutAsyncdEvidenceEnumerator(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Cmd, string Key)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cmd, string Key)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object _as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The cast yields null when aw is absent or does not implement IDisposable, so x is
            // null in exactly the cases the test below sends to the other step.
            x = aw as IDisposable;
            // Non-null x gives 0*1+173 = 173; null x gives 1*1+173 = 174.
            a = ((x != null) ? 0 : 1) * 1 + 173;
            return default;
        }
        private static string TryStealDXYN(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // With l of length 3 and m = 2, m < l.Length holds and a = 1*(-21)+619 = 598; once m
            // reaches 3, a = 619.
            a = ((m < l.Length) ? 1 : 0) * -21 + 619;
            return default;
        }
        private static string AlgorithmIDpfnDeferredFillIn(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            // Copies h into the ref k, so the caller sees h's value after this step, before it
            // moves to the step given by b = 6 and c = 566.
            k = h;
            b = 6;
            c = 566;
            return default;
        }
        private static bool StackBehaviourPopChar(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref IsSubclassOfIgnoreReturn g, ref Version h, ref int i, ref Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref RhinoDoc m, ref GH_Document n, ref PyObject o, ref Exception p, CodeIDEPythonComponent q, GH_IO.Serialization.GH_IReader r)
        {
            // Sets no a; the pair b = 6, c = 461 is the only outcome of this step, and nothing
            // else is changed.
            b = 6;
            c = 461;
            return default;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> CharCapacitysetBufferWidth(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Cmd, string Key)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cmd, string Key)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object _as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // A null BStrNoScrubData gives a = 111, any other value gives a = 112.
            a = ((CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.BStrNoScrubData is null) ? 0 : 1) * 1 + 111;
            return default;
        }
        private static bool ChannelDataStoreVarArgMethod(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref string g, ref bool h, ref Exception i, string j, CodeIDEPythonComponent k)
        {
            // b = 0 with a false return; a, c and every other ref are left as they were.
            b = 0;
            return false;
        }
        private static void InternalDecoderBestFitFallbackBufferIsLetterOrDigit(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> f, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // A non-null tuple aa gives (0)*1+290 = 290; a null aa gives 291.
            a = ((!(aa is null)) ? 0 : 1) * 1 + 290;
        }
        private static void FromEventKeywordsBitArray(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // The List enumerator is a struct passed by ref, so MoveNext advances the caller's
            // copy. true gives a = -2+318 = 316 and false gives 318, the same rule
            // GetHashFromHandleMidday uses after adding an item.
            a = (i.MoveNext() ? 1 : 0) * -2 + 318;
        }
        private static bool LeaseTimeSep(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // baseDirectory is m's current item, so
            // CMSSECTIONIDCATEGORYINSTANCESECTIONsetFieldNames gets it along
            // with set g.
            string baseDirectory;
            // m.Current is read before MoveNext below, so the item handled here is the one the
            // previous advance landed on; a null item becomes a null string rather than throwing.
            baseDirectory = m.Current?.ToString();
            t = baseDirectory;
            CMSSECTIONIDCATEGORYINSTANCESECTIONsetFieldNames(g, t);
            // Advancing after the current item is passed on: true gives a = -27+373 = 346, false
            // (items used up) gives 373.
            a = (m.MoveNext() ? 1 : 0) * -27 + 373;
            return default;
        }
        private static bool BaseCodePageEncodingVTUSERDEFINED(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Reports b = 0 and false without reading the match, version or input string.
            b = 0;
            return false;
        }
        private static PyRuntimeInfo CMSTIMEUNITTYPEHOURSCallConvThiscall(ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref PyRuntimeInfo j, ref string[] k, ref PyRuntimeInfo l, ref string m, ref string n, ref Exception o, ref string p, string q, bool r, bool s)
        {
            // r false gives a = 1+722 = 723, r true gives 722.
            a = ((!r) ? 1 : 0) * 1 + 722;
            return default;
        }
        private static bool setQuotaByte(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref IsSubclassOfIgnoreReturn g, ref Version h, ref int i, ref Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref RhinoDoc m, ref GH_Document n, ref PyObject o, ref Exception p, CodeIDEPythonComponent q, GH_IO.Serialization.GH_IReader r)
        {
            // Disposing the Py.GILState releases the Python global interpreter lock taken by
            // Py.GIL(); it must run once for each acquisition, and after it no Python object may
            // be touched on this thread.
            l.Dispose();
            b = 1;
            return default;
        }
        /// <summary>
        /// Copies the version and executable path of runtime info f into a new settings object and
        /// stores it on component e, replacing the component's previous settings.
        /// </summary>
        private static void UnmanagedBitgetAddressField(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent e, PyRuntimeInfo f)
        {
            IsSubclassOfIgnoreReturn settings = new IsSubclassOfIgnoreReturn();
            string pythonVersion = f.PythonVersion;
            // A null version is replaced by a zero-length string built from an empty char array,
            // so settings never hold null here; d is left pointing at that array.
            if (pythonVersion == null)
            {
                char[] empty = new char[0];
                d = empty;
                pythonVersion = new string(empty);
            }
            settings.PythonVersion = pythonVersion;
            string pythonExe = f.PythonExe;
            // The executable path gets the same null-to-empty treatment as the version above.
            if (pythonExe == null)
            {
                char[] empty = new char[0];
                d = empty;
                pythonExe = new string(empty);
            }
            settings.PythonExe = pythonExe;
            // The settings object is assigned only after both fields are filled, so the component
            // never holds a half-filled one.
            e.FormKDPOLICYSETAUDITREQUIREMENTS = settings;
            b = 0;
        }
        private static void GetHashFromHandleMidday(ref int a, ref int b, ref int c, Exception d, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> h, ref List<PyObject>.Enumerator i, ref object j, ref object k, PyObject l, IGH_DataAccess m, int n)
        {
            // Converts the current Python object to the managed type g; AsManagedObject throws if
            // the object cannot be converted to g, and in that case nothing is added to h.
            j = i.Current.AsManagedObject(g);
            h.Add(j);
            // Same loop test as FromEventKeywordsBitArray: another item gives 316, the end of the
            // list gives 318.
            a = (i.MoveNext() ? 1 : 0) * -2 + 318;
        }
        private static bool BindToStoragePayloadNames(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Advances enumerator o: an item left gives a = -4+357 = 353, none left gives 357.
            a = (o.MoveNext() ? 1 : 0) * -4 + 357;
            return default;
        }
        private static List<string> FuncsetResourceManagerControl(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Ends with b = 0 and hands back list e itself, not a copy, so later changes to e show
            // through.
            b = 0;
            return e;
        }
        private static fVersionedIsBrowserDisplay RegisterObjectBoundsetCachePath(ref int a, ref int b, ref int c, ref getIsReEntrantNoCodeDownload d, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo h, ref PyRuntimeInfo i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref string k, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler l, IsSubclassOfIgnoreReturn m, CodeIDEPythonComponent n)
        {
            // Wraps runtime info g with a null second argument and reports b = 0.
            b = 0;
            return new fVersionedIsBrowserDisplay(g, null);
        }
        private static string OneGetOtherMethods(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // Fixed transition: a is set to 607 with no test.
            a = 607;
            return default;
        }
        private static bool ClosedDelegateOnlysetShortestDayNames(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref Properties.GetMethodBodyGetSerializedString.IEnumerableprocessorCount h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // No test here; reports b = 4 and c = 475.
            b = 4;
            c = 475;
            return default;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> IsUnicodeClassGetSetMethod(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Cmd, string Key)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cmd, string Key)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object _as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // t.MoveNext() true gives a = -2+75 = 73, false gives 75.
            a = ((t.MoveNext() ? 1 : 0) * -2) + 75;
            return default;
        }
        private static bool ShrHaveMinute(ref int a, ref int b, ref int c, Exception d, ref object e, ref byte[] f, ref IsSubclassOfIgnoreReturn g, ref Version h, ref int i, ref Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Py.GILState l, ref RhinoDoc m, ref GH_Document n, ref PyObject o, ref Exception p, CodeIDEPythonComponent q, GH_IO.Serialization.GH_IReader r)
        {
            // Starts the component's flush and keeps its Task in j; the state of the task decides
            // whether the next step waits on it.
            j = q.GenericMethodFlushAsync();
            // A task still running gives 1*5+452 = 457; one already completed (including faulted
            // or cancelled) gives 452.
            a = ((!j.IsCompleted) ? 1 : 0) * 5 + 452;
            return default;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> DateTimeFormatInfoScannersetLeaseTime(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Cmd, string Key)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cmd, string Key)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object _as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // A null getILOffsetgetTypeInformation gives a = 131, anything else 132.
            a = ((CurrentThreadRequiresSecurityContextCaptureThreadPoolGlobals.getILOffsetgetTypeInformation is null) ? 0 : 1) * 1 + 131;
            return default;
        }
        private static Task CreateDirectoryBindableVectorToCollectionAdapter(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // Loads BinaryAssemblyInfoStloc into e and clears flag f before moving on to step 489.
            e = BinaryAssemblyInfoStloc;
            f = false;
            a = 489;
            return default;
        }
        private static void GetDateTimegetData(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            ((CodeIDEBaseComponent)l).BeforeSolveInstance();
            // After that call this step reports b = 3, c = 246.
            b = 3;
            c = 246;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> getVersionAddedGetTypeFromHandle(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Cmd, string Key)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cmd, string Key)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object _as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // While ah < ae, a = -10+102 = 92; once ah reaches ae, a = 102.
            a = ((ah < ae) ? 1 : 0) * -10 + 102;
            return default;
        }
        private static void ImpersonateInternalPrimitiveTypeE(ref int a, ref int b, ref int c, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref IGH_Param j, ref int k, ref int l, ref Type m, ref IGH_Param n, ref IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            // Output index k picks the parameter to replace, while l separately indexes
            // NormalIMethodReturnMessage for the new parameter's details; k must be a valid output
            // index or arg[k] throws.
            List<IGH_Param> arg = q.Params.Output;
            // Removes the old output parameter, passing true to UnregisterOutputParameter.
            q.Params.UnregisterOutputParameter(arg[k], true);
            // Type m must be an IGH_Param with a public parameterless constructor; otherwise
            // Activator or the cast throws before any registration.
            IGH_Param arg2 = (IGH_Param)Activator.CreateInstance(m);
            n = arg2;
            // Name is used for both Name and NickName, so the replacement's nickname matches its
            // full name whatever the old one was.
            n.Name = q.NormalIMethodReturnMessage[l].Name;
            n.NickName = q.NormalIMethodReturnMessage[l].Name;
            n.Description = q.NormalIMethodReturnMessage[l].Description;
            n.Access = q.NormalIMethodReturnMessage[l].Access;
            // Registering at index k puts the new parameter back in the slot the old one left,
            // keeping the order of the other outputs.
            q.Params.RegisterOutputParam(n, k);
            a = 221;
        }
        private static string getBufferWidthToBaseTransform(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // A non-null process e gives a = 580, a null one 581.
            a = ((e != null) ? 0 : 1) * 1 + 580;
            return default;
        }
        private static bool InternalCallClientContextTerminatorSink(ref int a, ref int b, ref int c, ref object d, ref Match e, ref Version f, string g)
        {
            // Clears the parsed version first, so f stays null on any path that does not set it
            // later.
            f = null;
            // Null, empty or whitespace input such as "  " gives a = 742; any other text gives
            // 743.
            a = (string.IsNullOrWhiteSpace(g) ? 0 : 1) * 1 + 742;
            return default;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> TopDirectoryOnlyUseDigitPrefixInTokens(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Cmd, string Key)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cmd, string Key)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object _as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Disposes the enumerator held in x; x must be non-null here or Dispose throws
            // NullReferenceException. The step then reports b = 4.
            x.Dispose();
            b = 4;
            return default;
        }
        private static List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> setFlagsIsOKToActivate(ref int a, ref int b, ref int c, Exception d, ref List<Properties.WindowApplicationgetProgID.EnumInstallerDeploymentMetadatasetOutputEncoding> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string Cmd, string Key)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string Cmd, string Key)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object _as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Same disposal as the step above: x must be non-null, and b = 4 is reported after it.
            x.Dispose();
            b = 4;
            return default;
        }
        private static string AccessAllowedCallbackCapacity(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Copies n into m, then reports b = 3, c = 648.
            m = n;
            b = 3;
            c = 648;
            return default;
        }
        private static string EtwEnableCallbackRegisterObject(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
        {
            // GetDirectories reads directory n at once and throws if it does not exist. The sort
            // compares folder names as strings, not numbers, so for "3.12" and "3.9" the order is
            // "3.9" then "3.12", because '9' sorts after '1'.
            IEnumerator<string> arg = Directory.GetDirectories(n).OrderByDescending((string new_name) => new DirectoryInfo(new_name).Name).GetEnumerator();
            o = arg;
            a = 600;
            return default;
        }
        private static string getMaximumConcurrencyLevelKeyCollection(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
        {
            // Reports b = 3, c = 641 and changes nothing else.
            b = 3;
            c = 641;
            return default;
        }
        private static string DeclaredFieldsCulture(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            // Ends with b = 0 and a null result.
            b = 0;
            return null;
        }
        private static void BLOBUnicodeEncoded(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Py.GILState h, ref Exception i, ref Exception j, ref string k, CodeIDEPythonComponent l)
        {
            // Takes the Python GIL and keeps the handle in h; the handle must later be disposed on
            // the same thread to release the lock.
            h = Py.GIL();
            a = 235;
        }
        private static Task VariantBoolMemoryCopy(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // pyRuntimeInfo is read from a static method, so it is shared by all instances. Null
            // gives a = 492; a value gives 491.
            a = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 491;
            return default;
        }
        private static List<string> ExecutionAndPublicationsetDeploymentId(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool f, ref string g, ref object h, ref IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            // Same ending as FuncsetResourceManagerControl: b = 0 and list e returned as is.
            b = 0;
            return e;
        }
    }
}
