/*
 * Static step helpers for the Python code component, each doing one small piece of work on state
 * that the caller passes in by ref. The steps rebuild or update Grasshopper input and output
 * parameters to match the entries in XmlTypeNameFileSystemEnumerableFactory, move Python results
 * into output slots, release GIL handles, compare paths, check files and advance enumerators. Most
 * steps finish by writing a step number into a, or values into b and c, which the caller reads to
 * choose what runs next. The helpers also share static fields: RuntimeMethodInfoStubPeref resets
 * them, and other steps read pyRuntimeInfo and ResWFilegetIV. For the parameter steps, the f and g
 * counters track inputs and the k and l counters track outputs. A type lookup runs first, then a
 * type comparison, then either replacement or an in-place update, and finally the counters
 * advance.
 */
using System;
using System.Collections.Generic;
using Grasshopper.Kernel;
using Rhino.Geometry;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Replaces the input parameter at index f with a new instance of type h and fills it from
        /// definition g, using the definition's Name for both Name and NickName. It also copies
        /// Description, Access and Optional from the definition, hands the new parameter back
        /// through i, and sets a to 211.
        /// </summary>
        static void RuntimeWrappedExceptiongetOut(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
          q.Params.UnregisterInputParameter(q.Params.Input[f], true);
          // Activator needs h to have a public parameterless constructor, and the cast throws
          // InvalidCastException if h does not implement IGH_Param. Either failure happens after
          // the old parameter at f has already been unregistered.
          var param_input_0 = (Grasshopper.Kernel.IGH_Param) Activator.CreateInstance(h);
          i = param_input_0;
          i.Name           = q.XmlTypeNameFileSystemEnumerableFactory[g].Name;
          i.NickName       = q.XmlTypeNameFileSystemEnumerableFactory[g].Name;
          i.Description    = q.XmlTypeNameFileSystemEnumerableFactory[g].Description;
          i.Access         = q.XmlTypeNameFileSystemEnumerableFactory[g].Access;
          i.Optional       = q.XmlTypeNameFileSystemEnumerableFactory[g].IsOptional;

          // Registering at index f puts the replacement back into the slot the old parameter left,
          // so the order of the other inputs stays the same.
          q.Params.RegisterInputParam(i, f);
a = 211;
}

/// <summary>
/// Returns the list held in f unchanged as the step's result and sets b to 0. No other ref argument
/// is touched.
/// </summary>
static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> EventWaitHandleConsoleStream(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
        {
var pyRuntimeInfoCache = f;
b = 0;
return pyRuntimeInfoCache;
}

/// <summary>
/// Joins l.PythonLib and l.VersionDll into n, then sets a by testing for a file at m rather than at
/// n, and returns the default PyRuntimeInfo (null).
/// </summary>
static CodeIDEPythonComponent.PyRuntimeInfo AccountDomainSidJson(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            string pythonDllPath;
            // Path.Combine keeps only VersionDll when VersionDll is itself a rooted path, so
            // PythonLib is dropped in that case.
            pythonDllPath       = System.IO.Path.Combine(l.PythonLib, l.VersionDll);
            n           = pythonDllPath;
            // a becomes 775 when no file exists at m and 774 when one does. File.Exists also
            // returns false for null, empty or unreadable paths, so those inputs take the 775
            // branch.
            a = (!System.IO.File.Exists(m) ? 1 : 0) * 1 + 774;
            return default;
}

/// <summary>
/// Only inspects aa: a is 291 when aa is null and 290 otherwise. Nothing else is read or written.
/// </summary>
static void getUniqueKeyContainerNameFindComponentsByDefinition(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
a = (aa == null ? 1 : 0) * 1 + 290;
}

/// <summary>
/// Sets b to 3 and c to 746 and returns null; the values differ from
/// SiteIdentityPermissionAttributeObjectAceTypePresent only in c.
/// </summary>
static System.Collections.Generic.List<string> getMinuteEndEntity(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 3;
            c = 746;
            return default;
        }

/// <summary>
/// a becomes 778 when no file exists at n, which is the path the step above built, and 777 when one
/// does. A null or empty n counts as missing. Returns null.
/// </summary>
static CodeIDEPythonComponent.PyRuntimeInfo SwapMethodBodytypeName(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            a = (!System.IO.File.Exists(n) ? 1 : 0) * 1 + 777;
            return default;
        }

/// <summary>
/// a is 505 when i equals 1 and 504 for any other value, including 0 and negatives. Always returns
/// false.
/// </summary>
static bool LocalBuilderKeyData(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.BrowserRefreshCustom g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref Python.Runtime.PyObject p, ref System.Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            a = (i == 1 ? 1 : 0) * 1 + 504;
            return false;

        }

/// <summary>
/// Looks up the type for output definition l through INVOKEFUNCGetRuntimeInterfaceMap into m, then
/// checks whether output index k still has an existing parameter.
/// </summary>
static void LongRunningGetXmlNamespaceForMethodCall(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            {
              var a_input_0 = q.XmlTypeNameFileSystemEnumerableFactory[l].Type;
              var result = System.Runtime.CompilerServices.CheckLevelAttention.MACTripleDESGetDayOfYear.INVOKEFUNCGetRuntimeInterfaceMap(a_input_0);
              m             = result;
           }
            // If k is below Params.Output.Count, (1 - 1) * -1 * 3 is 0 and a is 217. Otherwise (0
            // - 1) * -1 * 3 is 3 and a is 220. For example, with 2 outputs, k = 1 gives 217 and k
            // = 2 gives 220.
            a = ((k < q.Params.Output.Count ? 1 : 0) + -1)  * -1 * 3 + 217;
        }

/// <summary>
/// Sets a to 507 and returns false without reading any argument.
/// </summary>
static bool PerformFromBaseString(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.BrowserRefreshCustom g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref Python.Runtime.PyObject p, ref System.Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            a = 507;
            return false;

        }

/// <summary>
/// Converts the Python object l to a .NET object and writes it to output slot n through the data
/// access m, then sets b to 0.
/// </summary>
static void ProcessingConcurrentTasksSetOut(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            // AsManagedObject with typeof(object) lets Python.NET choose the matching .NET value.
            // Like other PyObject operations, this call expects the GIL to be held.
            object value         = l.AsManagedObject(typeof(object));
            k         = value;
            // APIDOC: [DataAccess.SetData](https://developer.rhino3d.com/api/grasshopper/html/M_Grasshopper_Kernel_IGH_DataAccess_SetData.htm)
            m.SetData(n, k);
            b = 0;
        }

/// <summary>
/// Ignores all of its inputs, sets b to 0 and returns false.
/// </summary>
static bool ActivationTypeNamegetHasValue(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
           bool ret_ActivationTypeNamegetHasValue = false;
            b = 0;
            return ret_ActivationTypeNamegetHasValue;
        }

/// <summary>
/// Resets counter y to 0 before the caller's loop and sets a to 271.
/// </summary>
static void getChannelUrisgetEventProvider(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            int counter              = 0;
            y              = counter;
            a = 271;
        }

/// <summary>
/// Releases the GIL handle e and sets b to 1.
/// </summary>
static void BackgroundColorgetSetMethod(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, CodeIDEPythonComponent f)
        {
           // Disposing a Py.GILState gives the GIL back. The handle must not be disposed a second
           // time in a later step.
           e.Dispose();
            b = 1;
        }

/// <summary>
/// Stores g on the component field so it outlives this call, sets b to 2 and c to 506, and returns
/// false.
/// </summary>
static bool ReadCharsCaptureOptions(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.BrowserRefreshCustom g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref Python.Runtime.PyObject p, ref System.Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            r.ToUnixTimeMillisecondsIIDIEnumSTOREDEPLOYMENTMETADATAPROPERTY = g;
            b = 2;
            c = 506;
            return false;

        }

/// <summary>
/// Output counterpart of RuntimeWrappedExceptiongetOut. It replaces the output at index k with a
/// new instance of type m built from definition l and sets a to 221. Optional is not copied on this
/// path.
/// </summary>
static void errSoapNonNegativeInteger(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            q.Params.UnregisterOutputParameter(q.Params.Output[k], true);
            // Same constructor and cast requirements as on the input path: a type without a
            // parameterless constructor, or one that is not an IGH_Param, throws after the old
            // output is gone.
            var output_param_0 = (Grasshopper.Kernel.IGH_Param) Activator.CreateInstance(m);
            n = output_param_0;

           n.Name           = q.XmlTypeNameFileSystemEnumerableFactory[l].Name;
           n.NickName       = q.XmlTypeNameFileSystemEnumerableFactory[l].Name;
           n.Description    = q.XmlTypeNameFileSystemEnumerableFactory[l].Description;
           n.Access         = q.XmlTypeNameFileSystemEnumerableFactory[l].Access;
     
           // Index k puts the new output back where the old one was, so later outputs keep their
           // positions.
           q.Params.RegisterOutputParam(n, k);    
a = 221;
}

/// <summary>
/// Used when input f already has the right type. It rewrites the metadata of the existing parameter
/// from definition g and sets a to 211, the same next step as replacement. Because the parameter
/// object is never unregistered, its existing wires are kept.
/// </summary>
static void DoesDefinitionMatchReferenceTwoLevelFileEnumerator(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            // Update param name / nickname / description / access / optional
           q.Params.Input[f].Name           = q.XmlTypeNameFileSystemEnumerableFactory[g].Name;
           q.Params.Input[f].NickName       = q.XmlTypeNameFileSystemEnumerableFactory[g].Name;
           q.Params.Input[f].Description    = q.XmlTypeNameFileSystemEnumerableFactory[g].Description;
           q.Params.Input[f].Access         = q.XmlTypeNameFileSystemEnumerableFactory[g].Access;
           q.Params.Input[f].Optional       = q.XmlTypeNameFileSystemEnumerableFactory[g].IsOptional;  
a = 211;
}

/// <summary>
/// a is 380 when h is null and 379 otherwise. Returns false.
/// </summary>
static bool WaitHandleStreamWrapper(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            a = ((object)h == null ? 1 : 0) * 1 + 379;
            return false;
        }

/// <summary>
/// Input counterpart of LongRunningGetXmlNamespaceForMethodCall. It resolves the type for
/// definition g into h, then tests whether index f still has an existing input.
/// </summary>
static void EastAsianLunisolarCalendarInternalGCCollectionMode(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            {
              var a_input_0 = q.XmlTypeNameFileSystemEnumerableFactory[g].Type;
              var result = System.Runtime.CompilerServices.CheckLevelAttention.MACTripleDESGetDayOfYear.INVOKEFUNCGetRuntimeInterfaceMap(a_input_0);
              h             = result;
           }
            // If f is below Params.Input.Count, a is 207; otherwise (0 - 1) * -1 * 3 adds 3 and a
            // is 210. For example, with 3 inputs, f = 3 gives 210.
            a = ((f < q.Params.Input.Count ? 1 : 0) + -1)  * -1 * 3 + 207;
        }

/// <summary>
/// Waits for task e to finish on the calling thread, then sets a to 232 if the static pyRuntimeInfo
/// is set and 231 if it is null.
/// </summary>
static void RemoveAccessRuleLegalKeySizes(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception i, ref System.Exception j, ref string k, CodeIDEPythonComponent l)
        {
            var awaitable         = e;
            // The awaiter goes into g so the caller keeps it.
            g         = awaitable.GetAwaiter();
            // GetResult blocks until e completes and rethrows the task's own exception rather than
            // an AggregateException, so a failed task ends this step before a is written.
            g.GetResult();
            a = (pyRuntimeInfo == null ? 0 : 1) * 1 + 231;
        }

/// <summary>
/// Advances both the output slot k and the definition index l by one.
/// </summary>
static void opUnaryPlusCLAIMSECURITYATTRIBUTEINFORMATIONV(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            k = k + 1;
            l = l + 1;            
            // a is 215 (224 - 9) while l is still below the definition count, and 224 once the
            // list is used up. For example, with 3 definitions, l = 2 gives 215 and l = 3 gives
            // 224.
            a = (l < q.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -9 + 224;
        }

/// <summary>
/// a is 61 (190 - 129) when enumerator n yields another item and 190 when it is exhausted. Returns
/// null.
/// </summary>
static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> RemoveAccessRuleAllsetTask(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = (n.MoveNext() ? 1 : 0)  * -129 + 190;
            return default;
        }

/// <summary>
/// Compares the unsigned values f and e: a is 609 (620 - 11) when f &lt; e and 620 otherwise, which
/// includes the case where they are equal. Returns null.
/// </summary>
static string ManageVolumeRegisteredChannelList(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            string version_name_result = default;
            a = (f < e ? 1 : 0)  * -11 + 620;
            return version_name_result;
        }

/// <summary>
/// a is 638 when the process e is null and 637 when one exists. Returns null.
/// </summary>
static string SByteTypeInfoObjectAuditRule(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
a = (e == null ? 1 : 0) * 1 + 637;
            return default;
        }

/// <summary>
/// Sets b to 3 and c to 743 and returns null; it is the same as getMinuteEndEntity apart from c.
/// </summary>
static System.Collections.Generic.List<string> SiteIdentityPermissionAttributeObjectAceTypePresent(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            b = 3;
            c = 743;
            return default;

        }

/// <summary>
/// Sets b to 4 and c to 622 and returns null without reading any argument.
/// </summary>
static string CrossAppDomainAssemblyCommonAdminTools(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            b = 4;
            c = 622;
            return default;
        }

/// <summary>
/// Releases the GIL handle f, sets b to 5 and returns false. Any later work on the PyObjects e and
/// g needs the GIL taken again.
/// </summary>
static bool GetCustomAttributePropsILogicalThreadAffinative(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // Dispose of the GIL

           f.Dispose();
            b = 5;
            return false;

        }

/// <summary>
/// Sets a to 807 and returns false.
/// </summary>
static bool IProgIdRedirectionEntrygetUseLegacyPathHandling(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string h)
        {
a = 807;
            return false;

        }

/// <summary>
/// Compares the exact runtime type of output k with m. A subclass of m does not count as a match,
/// so it leads to replacement. a is 219 on a match and 218 otherwise.
/// </summary>
static void removeContractFailedgetEnvoyInfo(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref int f, ref int g, ref System.Type h, ref Grasshopper.Kernel.IGH_Param i, ref Grasshopper.Kernel.IGH_Param j, ref int k, ref int l, ref System.Type m, ref Grasshopper.Kernel.IGH_Param n, ref Grasshopper.Kernel.IGH_Param o, ref object p, CodeIDEPythonComponent q)
        {
            a = (((object) q.Params.Output[k]).GetType() == m ? 1 : 0) * 1 + 218;
        }

/// <summary>
/// Sets a to 288 and nothing else.
/// </summary>
static void JapaneseEraTokengetUnderlyingField(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            a = 288;
        }

/// <summary>
/// Decides whether paths g and h point to the same location, puts the answer in f, sets b to 3 and
/// c to 811, and returns false.
/// </summary>
static bool LdnullStream(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string h)
        {
            // Ordinal comparison is case-sensitive, so paths that differ only in letter case
            // compare as different.
            var stringComparison1 = System.StringComparison.Ordinal;
            e = stringComparison1;

           // GetFullPath resolves relative parts against the current directory before comparing,
           // so "lib/../bin" and "bin" are equal. It throws for null, empty or malformed paths.
           var result = string.Equals(System.IO.Path.GetFullPath(g), System.IO.Path.GetFullPath(h), e);
           f             = result;        
b = 3;
c = 811;
return false;

        }

/// <summary>
/// Adds message d to the component's persistCompMsg list, then sets a to 562 if the static
/// pyRuntimeInfo is null and 561 if it is set.
/// </summary>
static void BinaryCompatibilityTrim(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.PoprefpopipopigetUsageAllowed d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            g.persistCompMsg.Add(d.Message);
            a = (pyRuntimeInfo == null ? 1 : 0) * 1 + 561;
        }

/// <summary>
/// Parses h.OpenSslVersion through TextReadergetWindows into f. a is 792 when that call returns
/// true and 793 when it returns false. Returns false.
/// </summary>
static bool RemoveSpecificgetAsyncWaitHandle(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo h)
        {
            a = (TextReadergetWindows(h.OpenSslVersion, out f) ? 0 : 1) * 1 + 792;
            return false;
        }

/// <summary>
/// j is a List enumerator, which is a struct, so it is passed by ref for MoveNext to advance the
/// caller's copy. a is 45 when another item exists and 47 at the end.
/// </summary>
static void StelemRefgetTimeSeparator(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem h, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.OemCommaReadAsyncInternald l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n)
        {
            a = (j.MoveNext() ? 1 : 0) * -2 + 47;
        }

/// <summary>
/// Sets a to 676 and returns null; charPosResolvePolicyGroups also leads to 676 once its loop ends.
/// </summary>
static string CheckedOverloadedSystemPageSize(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            a = 676;
            return default;
        }

/// <summary>
/// Takes the file name part of path i into j and tests it against regex g. Only the name is
/// matched, so directory parts cannot cause a match. a is 630 when it does not match and 629 when
/// it does. Returns null.
/// </summary>
static string ResourceManagerStreamFoundGetCorrespondingKind(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // Use a regex to match the versioned release
a = (!g.IsMatch((j = System.IO.Path.GetFileName(i))) ? 1 : 0) * 1 + 629;
            return default;
        }

/// <summary>
/// Checks whether enumerator t needs disposal and keeps the result in x for a later cleanup step.
/// </summary>
static System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> MCMkeysInvariant(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The as cast gives null when t does not implement IDisposable, which is also the case
            // when t itself is null.
            System.IDisposable disposable_default                = (object) t as System.IDisposable;
            x                = disposable_default;
            // a is 182 when there is nothing to dispose and 181 otherwise. Returns null.
            a = (x == null ? 1 : 0) * 1 + 181;
            return default;
        }

/// <summary>
/// Copies the shared static object ResWFilegetIV into e, clears flag f, sets a to 546 and returns
/// null.
/// </summary>
static System.Threading.Tasks.Task CategoryMembershipEntryFieldIdBestFitMapping(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            // ResWFilegetIV is the object that RuntimeMethodInfoStubPeref creates. e is therefore
            // null only if that reset has not run yet.
            var version_result         = ResWFilegetIV;
            e         = version_result;
            f             = false;
            a = 546;
            return default;

        }

/// <summary>
/// Returns the component's static fields to their starting state and sets b to 0. It should run
/// before any step that reads pyRuntimeInfo or ResWFilegetIV.
/// </summary>
static void RuntimeMethodInfoStubPeref(ref int a, ref int b, ref int c)
        {
            StoreOperationUnpinDeploymentGetProperty                   = null;
            // After this, the pyRuntimeInfo checks in RemoveAccessRuleLegalKeySizes and
            // BinaryCompatibilityTrim take their null branches (231 and 562) until it is set
            // again.
            pyRuntimeInfo                    = null;
            callbackModifier                     = null;
            getInitLocalsGenericAce               = null;
            // This is the only field given a new object here rather than null.
            ResWFilegetIV               = new object();
            TabSetPublicKey                       = null;
            rhinoPyPath           = null;
            pyExePath             = null;
            // Clears pythonReadyThisSolve so the flag starts false.
            pythonReadyThisSolve      = false;
b = 0;
}

/// <summary>
/// a is 731 (736 - 5) when enumerator i yields another string and 736 when it is exhausted. Returns
/// null.
/// </summary>
static System.Collections.Generic.List<string> WinIsAppEarlierThanWindowsPhone(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
        {
            a = (i.MoveNext() ? 1 : 0)  * -5 + 736;
            return default;
        }

/// <summary>
/// Loop test over array l with index m: a is 655 (676 - 21) while m is a valid index and 676 once m
/// reaches l.Length. An empty array goes straight to 676.
/// </summary>
static string charPosResolvePolicyGroups(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            a = (m < l.Length ? 1 : 0)  * -21 + 676;
            return default;
        }
}
}
