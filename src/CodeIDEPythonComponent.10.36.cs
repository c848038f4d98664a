/*
 * Holds static steps of the Python code component, each doing one small piece of work on locals
 * that the caller owns and passes by ref, then recording an outcome in the integers a, b or c.
 * Most steps test one condition and encode it as a base number plus 0 or a signed offset, so the
 * value left in a tells the caller which branch was taken. The work covers finding a Python
 * runtime: the current process, the script's folder, a version check and building a PyRuntimeInfo
 * from split text. It also covers filling a name-to-pair dictionary from regex matches, stepping
 * through arrays, lists and enumerators with index counters, and releasing the GIL and
 * enumerators. Other steps forward to the component's read, before-solve and after-solve hooks.
 * Data moves between steps through the ref parameters, the component instance argument and static
 * members of this and other classes.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Python.Runtime;
using Rhino;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Serialization;


namespace GhostWriter
{
  public partial class CodeIDEPythonComponent : CodeIDEBaseComponent
  {

    /// <summary>
    /// Returns a null list and changes only a, which depends on whether the GIL state k exists.
    /// </summary>
    static List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > getStackBehaviourPopSetCompressedStack (ref int a, ref int b, ref int c, Exception d, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > e, ref string f, ref string [] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {

        // With k holding a GIL state, a becomes 185; with k null it becomes 186.
        a = ((k != null) ? 0 : 1) * 1 + 185;
        return default;
    }

    static void HashHelpersCharArrayTypeInfo (ref int a, ref int b, ref int c, Exception d, ref object e, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > f, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List < PyObject > x, ref PyDict  y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)

    {

        // a is 262 when the component's ExitCodeCOMServerFlags member is null and 263 when it is
        // set.
        a = ((aj.ExitCodeCOMServerFlags == null) ? 0 : 1) * 1 + 262; 
    }

    /// <summary>
    /// Returns a null list and touches only a, which is decided by a static member of another
    /// class.
    /// </summary>
    static List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > getHasPropertiesCSharp (ref int a, ref int b, ref int c, Exception d, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > e, ref string f, ref string [] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)

      {

        // a is 133 while that static field is null and 134 once it holds a value.
        a = ((getAsyncWaitHandleAcquire.orderedSourceSecuritySkipVerification == null) ? 0 : 1) * 1 + 133;
        
        return default;
    }
  
    static void InformationalTrySetApartmentState (ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)

{

        // A GIL state already held in i gives 225, and a missing one gives 226.
        a = ((i != null) ? 0 : 1) * 1 + 225;
}  

    static List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > ExportsFilePathTypeKind (ref int a, ref int b, ref int c, Exception d, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > e, ref string f, ref string [] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)

    {
        // Invokes the Target delegate stored in the static field, passing the field itself first
        // and then l and j, and keeps the result in n for later steps.
        n = getAsyncWaitHandleAcquire.IsBackgroundReadOnlyDictionaryValueCollection.Target(getAsyncWaitHandleAcquire.IsBackgroundReadOnlyDictionaryValueCollection, l, j);
        
        // Independent of the call above, a becomes 48 when the other static field is null and 49
        // otherwise.
        a = ((getAsyncWaitHandleAcquire.OperationCanceledExceptionDYM == null) ? 0 : 1) * 1 + 48; 
    
        return default;
    }

    /// <summary>
    /// Fills o from a lookup and records only whether that lookup produced text, returning null.
    /// </summary>
    static PyRuntimeInfo opLessThanGetOrAdd (ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref PyRuntimeInfo j, ref string [] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)
  {
o = NotHandledWrapNonExceptionThrows();

        a = ((string.IsNullOrEmpty(o)) ? 1 : 0) * 1 + 522;
        return default;
    }

    static List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > InterfaceForwardingSupportTypeLibFuncFlags (ref int a, ref int b, ref int c, Exception d, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > e, ref string f, ref string [] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
    {
        // A match whose first group repeats an earlier one overwrites it. Groups 2 and 3
        // become the tuple value, in that order.
        z[ae.Groups[1].Value] = (ae.Groups[2].Value, ae.Groups[3].Value);

        // ac is the index into ab and is advanced after each element is handled.
        ac = ac + 1;

        // While elements remain the result is 77 - 7 = 70, and after the last one it is 77; with
        // ab of length 3, ac going 1 and 2 gives 70 and 3 gives 77.
        a = ((ac < ab.Length) ? 1 : 0) * -7 + 77;

        return default;
    }

    /// <summary>
    /// The branch is chosen from the n-th entry of the component's collection.
    /// </summary>
    static void SkipVerificationLdindR(ref int a, ref int b, ref int c, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > e, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > f, ref int h, ref int i, ref Type j, ref IGH_Param k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, ref object r, CodeIDEPythonComponent s)
    {

        // An output entry gives 206 and anything else gives 212.
        a = ((s.AsyncTaskCachesetOffsetHigh[n].IsOutput) ? 0 : 1) * 6 + 206;
    }


    static void setHandlegetMessage (ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)

    {
        // Only b is written, to 0, and all other arguments are left as they came in.
        b = 0;

    }

    /// <summary>
    /// Takes the component instance through the last argument and calls AfterSolveInstance on it
    /// through a CodeIDEBaseComponent reference.
    /// </summary>
    static void getFullPathDoNotIgnoreWhiteSpaces (ref int a, ref int b, ref int c, Exception d, ref List < Tuple < GH_RuntimeMessageLevel, string > >.Enumerator e, ref Tuple < GH_RuntimeMessageLevel, string > f, CodeIDEPythonComponent h)
    {
        ((CodeIDEBaseComponent)h).AfterSolveInstance();

        // Setting b to 0 comes after the hook, so b only changes if the hook call returns without
        // throwing.
        b = 0;
    }

    /// <summary>
    /// Hands back v as the method's bool result unchanged and sets b to 0.
    /// </summary>
    static bool getSchemeHexBinary (ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet < string > h, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
    {
        bool result = v;
        b = 0;
        return result;
    }

    static string InlineRsetZone (ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
    {
        b = 3;
        c = 383;
        return default;
    }


    static PyRuntimeInfo IsClosedsetChannelData (ref int a, ref int b, ref int c, Exception d, ref bool e, ref List < string > f, ref string h, ref object i, ref string [] j, ref int k, ref string l, ref string m, ref List < string > n, ref List < string > o, ref IEnumerator < string > p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)

    {
        // Only b changes, to 4, and the returned PyRuntimeInfo is null.
        b = 4;

        return default;
     }

    static string CustomAttributeNamedParameterConcurrentSet (ref int a, ref int b, ref int c, Exception d, ref List < string > e, ref string f, ref string h, ref object i, ref string j, ref List < string >.Enumerator k, ref string l, ref string [] m, ref int n, ref string o, ref IEnumerator < string > p, ref string q, ref IEnumerator < string > r, ref string s, ref string t)
    {

        // b = 1 and c = 416 are written together, and the string result is null.
        b = 1;
        c = 416;
        return default;
    }

    static void getExceptionTypeTokenFormCDisallowUnassigned (ref int a, ref int b, ref int c, Exception d, ref object e, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > f, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List < PyObject > x, ref PyDict  y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)
    {
        // While z is below f.Count the result is 260 - 6 = 254, and it becomes 260 once z reaches
        // the count; with two items, z = 1 gives 254 and z = 2 gives 260.
        a = (((z < f.Count)) ? 1 : 0) * -6 + 260;
    }

    static bool getReadTimeoutgetUrlValue (ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet < string > h, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)

    {
        // t is reset to 0 before a branch, so a later count or index kept in t starts from zero.
        t = 0;
        
        // A null static member gives 589 and a set one gives 590, and the method returns false
        // either way.
        a = ((PARSEDISPLAYNAMEBgeS.CustomAttributeEncodinggetIsByRef == null) ? 0 : 1) * 1 + 589;
        return default;
    }


    static bool getActivationArgumentsBeep (ref int a, ref int b, ref int c, Exception d, ref int e, ref object f, ref Task h, ref TaskAwaiter i, ref Python.Runtime.Py.GILState j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, GH_IO.Serialization.GH_IReader o, CodeIDEPythonComponent p)
    {
        // Static code cannot use base, so it goes through the instance helper below to run the
        // base class Read on reader o.
        bool result = p.ReadThroughBase(o);

        // b is set to 0 after Read returns, and the bool that Read produced is passed straight
        // back.
        b = 0;

        return result;
    }

    /// <summary>
    /// base.Read here calls CodeIDEBaseComponent's implementation directly, even if this class
    /// overrides Read, which lets the static step above reach it.
    /// </summary>
    private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
    {
        return base.Read(reader);
    }

    static Task OnSerializingAttributeTryOffset (ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task h, CodeIDEPythonComponent i)
    {
        // A true f gives 319 and a false f gives 320, and the returned Task is null.
        a = ((f) ? 0 : 1) * 1 + 319;
        return default;
    }

    static string getSourceExceptionGenericAll (ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process h, ref Task < string > i, ref Task < string > j, ref string k, ref string l, CodeIDEPythonComponent m)
    {
        // Path.GetDirectoryName yields null for a null path or a root path, so e may be null here.
        string directoryName = Path.GetDirectoryName(m.GetScriptFilePath());
        e = directoryName;
        // A null, empty or whitespace-only folder gives 613 and a usable folder gives 612.
        a = ((string.IsNullOrWhiteSpace(e)) ? 1 : 0) * 1 + 612;

        return default;
    }

    static bool AllowReversePInvokeCallsAttributeAssemblyReferenceDependentAssemblySize (ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string h, PyRuntimeInfo i)
    {

        // new Version(3, 14) leaves build and revision undefined, so 3.14.0 counts as at least
        // 3.14 and gives 533, while 3.13.5 gives 534.
        a = ((e >= new Version(3, 14)) ? 0 : 1) * 1 + 533;
        return default;
    }

    static void SecurityCriticalAttributeFreeBufferNull (ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref Exception i, CodeIDEPythonComponent j)
    {
        // Only b changes, to 0.
        b = 0;
    }

    static string smallResulteFixedBufferStaticIndexRangePartitionerForIList (ref int a, ref int b, ref int c, Exception d, ref List < string > e, ref string f, ref string h, ref object i, ref string j, ref List < string >.Enumerator k, ref string l, ref string [] m, ref int n, ref string o, ref IEnumerator < string > p, ref string q, ref IEnumerator < string > r, ref string s, ref string t)
    {
        a = 418; return default;

    }
    static string GetArgNameInsertRange (ref int a, ref int b, ref int c, Exception d, ref List < string > e, ref string f, ref string h, ref object i, ref string j, ref List < string >.Enumerator k, ref string l, ref string [] m, ref int n, ref string o, ref IEnumerator < string > p, ref string q, ref IEnumerator < string > r, ref string s, ref string t)
    {
        // Disposes the enumerator in r, which must be non-null here, before setting b to 5.
        r.Dispose(); b = 5;
        return default;
    }

    static List < string > HasSecurityUCOMIMoniker (ref int a, ref int b, ref int c, Exception d, ref List < string > e, ref object f, ref IEnumerator < string > h, ref string i, ref string j, string k)
    {
        // MoveNext advances h as part of the test: with an element available a is 465 - 5 = 460,
        // and with h exhausted it is 465.
        a = ((h.MoveNext() ? 1 : 0)) * -5 + 465; return default;

    }

    static PyRuntimeInfo TickCountCurrentCulture (ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref PyRuntimeInfo j, ref string [] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)

    {
        o = CreateSHAResolveFieldHandle();

        a = ((string.IsNullOrEmpty(o)) ? 1 : 0) * 1 + 522; return default;

    }

    static void DefineEventCultureListValid (ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
    {
        // Disposing the Py.GILState releases the Python interpreter lock taken for this thread, so
        // i must be non-null and must not be used after this line.
        i.Dispose();

        // b is set to 4 only after the lock has been released.
        b = 4;
    }

    static string GetValueNamesTOKENSOURCE (ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
    {
        // Stores the current Process object in e for later steps and sets a to 426; this step does
        // not dispose the object.
        Process currentProcess = Process.GetCurrentProcess();
        e = currentProcess; a = 426;
        return default;
    }

    static PyRuntimeInfo getAssemblyFormatIEnumSTOREDEPLOYMENTMETADATAPROPERTY (ref int a, ref int b, ref int c, Exception d, ref object e, ref Process f, ref string h, ref string i, ref PyRuntimeInfo j, ref string [] k, ref PyRuntimeInfo l, ref string m, ref string n, ref string o, ref Exception p, ref string q, string r, bool s)

    {
        // Maps the trimmed elements of k by position. Element 1 is skipped, so k needs at least
        // nine entries or an IndexOutOfRangeException is thrown, and a null entry fails on Trim.
        PyRuntimeInfo result = new PyRuntimeInfo
        {
            PythonExe = r,
            PythonHome = k[0].Trim(),
            PythonLib = k[2].Trim(),
            PythonDllPath = k[3].Trim(),
            PythonVersion= k[4].Trim(),
            VersionDll=k[5].Trim(),
            SysPath=k[6].Trim(),
            Architecture=k[7].Trim(),
            OpenSslVersion=k[8].Trim()
            
        };

        // The new record is passed out through l, while the method itself returns null.
        l = result;

        // A non-empty DLL path gives 519. An empty one gives 511, and this includes text that was
        // only whitespace, because Trim makes it empty.
        a = ((string.IsNullOrEmpty(l.PythonDllPath)) ? 0 : 1) * 8 + 511;

        return default;
    }


    static string LeftArrowmretVal (ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex h, ref IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
    {
        b = 3;
        c = 383;
        return default;
    }

    static List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > CMSTIMEUNITTYPEMONTHSGetGenericParamProps (ref int a, ref int b, ref int c, Exception d, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > e, ref string f, ref string [] h, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)

    {

        // MoveNext advances o: a next element gives 180 - 129 = 51, and the end of the sequence
        // gives 180.
        a = ((o.MoveNext()) ? 1 : 0) * -129 + 180; return default;

    }

    static PyRuntimeInfo getTypeLibrarytdesc (ref int a, ref int b, ref int c, Exception d, ref bool e, ref List < string > f, ref string h, ref object i, ref string [] j, ref int k, ref string l, ref string m, ref List < string > n, ref List < string > o, ref IEnumerator < string > p, ref string q, ref string r, ref PyRuntimeInfo s, ref string t, ref PyRuntimeInfo u, string v, CodeIDEPythonComponent w)
    {
        // k is the index into j, advanced once for each element handled.
        k=k+1;

        // While k is still inside j the result is 488 - 4 = 484, and at the end it is 488; with
        // three elements, k = 3 gives 488.
        a = ((k < j.Length) ? 1 : 0) * -4 + 488;
        return default;
    }

    static void SymbolTokenActivator (ref int a, ref int b, ref int c, Exception d, ref object e, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > f, ref List < RandomizedObjectEqualityComparergetObjectAceFlags.UnmappedIdentitiesfAnonymousType > h, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref List < PyObject > x, ref PyDict  y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak)

    {

        // ab holding a tuple gives 278 and a null ab gives 279.
        a = ((ab != null) ? 0 : 1) * 1 + 278; ;
    }
    
    /// <summary>
    /// Runs BeforeSolveInstance on the component before checking whether a runtime description
    /// already exists.
    /// </summary>
    static void INVOCATIONFLAGSPMDesignator (ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter h, ref Python.Runtime.Py.GILState i, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
    {
        ((CodeIDEBaseComponent)m).BeforeSolveInstance();

        // pyRuntimeInfo is read as a static member: a set value gives 233 and null gives 234.
        a = ((pyRuntimeInfo != null) ? 0 : 1) * 1 + 233;
    }

  
    static void EqualityComparerSByte (ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)

    {
        // Writes b = 1 and c = 661 together, leaving a unchanged.
        b = 1;
        c = 661;}

    static List < string > UCOMIEnumStringAutomationProxyAttribute (ref int a, ref int b, ref int c, Exception d, ref List < string > e, ref object f, ref IEnumerator < string > h, ref string i, ref string j, string k)

    {
        List<string> list = new List<string>();
        // Puts a new empty list into e. Windows gives 449 and any other platform gives 457, and
        // the list reaches the caller only through e, because the return value is null.
        e = list; a = ((RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) ? 0 : 1) * 8 + 449; return default;
    }

    static string RuntimeArgumentHandleASSEMBLYFLAGSUNKNOWN (ref int a, ref int b, ref int c, Exception d, ref List < string > e, ref string f, ref string h, ref object i, ref string j, ref List < string >.Enumerator k, ref string l, ref string [] m, ref int n, ref string o, ref IEnumerator < string > p, ref string q, ref IEnumerator < string > r, ref string s, ref string t)
    {
        // While n is inside m the result is 418 - 21 = 397, and once n reaches m.Length it is 418.
        a = ((n < m.Length) ? 1 : 0) * -21 + 418; return default;

    }

    static List < string > SXSINSTALLREFERENCESCHEMESXSSTRONGNAMESIGNEDPRIVATEASSEMBLYSatellite (ref int a, ref int b, ref int c, Exception d, ref List < string > e, ref object f, ref IEnumerator < string > h, ref string i, ref string j, string k)
    {
        // List.Contains compares strings with the default case-sensitive equality, so "a" and "A"
        // are different. A k already in e gives 453 and a new one gives 452, and e must not be
        // null.
        a = ((e.Contains(k)) ? 1 : 0) * 1 + 452; return default;

    }


  }
}
