/*
 * Steps of a Grasshopper component that runs Python through Python.Runtime inside Rhino, split
 * into small static methods that share one calling pattern. Each takes three ref ints a, b and c,
 * then ref slots for the locals of a larger routine, and usually the component instance by value.
 * Each step does one small job, such as testing a field for null, disposing an enumerator or GIL
 * state, invoking a Python object, building a version from regex groups or collecting search
 * paths. It writes its outcome back into the ref slots and keeps no locals of its own, so a step
 * that reads a slot (t, x, e and so on) depends on an earlier step having filled it. The integer
 * left in a, or in b and sometimes c, is what the step hands back to its caller, and a condition
 * often picks between two adjacent values such as 460 and 461.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Python.Runtime;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

        private static void IStreamablegetOSDescription(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            // The only effect is the value left in a: 461 when GroupsSymLanguageVendor is null and
            // 460 when it is set. Every other parameter, including the exception d and the GIL
            // state g, passes through untouched.
            switch (o.GroupsSymLanguageVendor == null ? 0 : 1)
            {
                case 0:
                a = 461;
                break;
                
                case 1:
                a = 460;
                break;
            }
        }

        
        /// <summary>
        /// The static field getRNGValuesAndNames is assigned from LeaseTimeSerializedArg before
        /// AddedToDocument runs for document e, so the field already holds the new value during
        /// that call. After both calls, b is set to 0.
        /// </summary>
        private static void DynamicPartitionerForIEnumerablePentityDecl(ref int a, ref int b, ref int c, CodeIDEPythonComponent d, Grasshopper.Kernel.GH_Document e)
        {
            getRNGValuesAndNames = d.LeaseTimeSerializedArg();
            d.AddedToDocument(e);
            b = 0;
        }

        
        /// <summary>
        /// All of the ref slots are left as they came in. The step only sets b to 1 and returns a
        /// null list, so a caller must not treat the return value as the result list.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> FieldMetadataLineSeparator(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            b = 1;
            return default;
        }

        
        /// <summary>
        /// Sets a to 293 and nothing else. The data access m, the Python object l and the index n
        /// are not read here.
        /// </summary>
        private static void TraceGuidQueryInfoIsPublic(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> h, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess m, int n)
        {
            a = 293;
        }

        
        /// <summary>
        /// Builds a three-part version from capture groups 1 to 3 of match e. For example, group
        /// values "3", "11" and "4" give Version 3.11.4. int.Parse throws on an empty, non-numeric
        /// or too-large group, and the Version constructor throws on a negative part. As a result,
        /// this step reaches its true return only when all three groups hold non-negative integers
        /// that fit in an int.
        /// </summary>
        private static bool ControlCDelegateDatagetAccessEntries(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            f = new System.Version(int.Parse(e.Groups[1].Value), int.Parse(e.Groups[2].Value), int.Parse(e.Groups[3].Value));
            bool h = true;
            b = 0;
            return h;
        }

        
        private static void IsExceptionaltdesc(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // The bool from HashSet.Add is discarded, so adding a string that is already in f is
            // silently ignored and still ends with b set to 0. A null e is accepted as one more
            // set member.
            _ = f.Add(e);
            b = 0;
        }

        #region Other
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> CompoundAceTypegetApplicationManifestBytes(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // x must have been filled by an earlier step, because a null slot makes this call
            // throw NullReferenceException. After disposing, b is set to 1 and a null list is
            // returned.
            x.Dispose();
            b = 1;
            return default;
        }

        private static void IReferenceIdentityMissingMethodException(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // GetterEnter receives the static pyRuntimeInfo together with a flag that is true only
            // on Windows. The null test that follows reads pyRuntimeInfo after the call has
            // returned.
            GetterEnter(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
            // Null gives 539 and a non-null runtime info gives 540.
            switch (pyRuntimeInfo == null ? 0 : 1)
            {
                case 0:
                a = 539;
                break;
                
                case 1:
                a = 540;
                break;
            }
        }

        private static void IUnrestrictedPermissionOidKeyType(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> f, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Tests the same field as IStreamablegetOSDescription but with the opposite ordering:
            // null gives 250 and non-null gives 251, while that step gives the higher value, 461,
            // for null.
            switch (ai.GroupsSymLanguageVendor == null ? 0 : 1)
            {
                case 0:
                a = 250;
                break;
                
                case 1:
                a = 251;
                break;
            }
        }

        private static void InheritOnlyUnspecified(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g)
        {
            // Calls AfterSolveInstance on the component and sets b to 0. The message-list
            // enumerator e and the tuple f are not advanced or read.
            g.AfterSolveInstance();
            b = 0;
        }
        
        private static bool TransformMetadataIsNewCapture(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool h, CodeIDEPythonComponent i, Python.Runtime.PyObject j, Grasshopper.Kernel.IGH_PreviewArgs k)
        {
            // Calls the Python callable j with f as its single argument and keeps the result in
            // slot g. The GIL state in slot e is not touched, so the GIL must already be held when
            // this runs. A Python error from the call propagates out of the step, and a is then
            // never set to 425.
            var pyResult = j.Invoke(f);
            g = pyResult;
            a = 425;
            return default;
        }
        
        private static void CustomAttributeFormatExceptionHasShutdownStarted(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.AppDomainInitializerInfoCMSSECTIONIDREGISTRYKEYSECTION d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Adds 6 when the Python engine is already initialized, so a becomes 551 in that case
            // and 545 otherwise.
            a = 545 + (PythonEngine.IsInitialized ? 6 : 0);
        }
        
        private static CodeIDEPythonComponent.PyRuntimeInfo IContributeObjectSinkTrailingNewLine(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            // Slot n is cleared before the file test, so it holds null on both paths.
            n = null;
            // File.Exists returns false, not an exception, for a null, empty or malformed path in
            // m. Those inputs take the 751 path, the same as a missing file, and only an existing
            // file gives 750. The returned runtime info is always null.
            switch (File.Exists(m) ? 0 : 1)
            {
                case 0:
                a = 750;
                break;
                
                case 1:
                a = 751;
                break;
            }
            return default;
        }

        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> IdOpssetDelegate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The only effect is a: 70 when the static QSingle member is null and 71 otherwise.
            // The method returns a null list.
            switch (CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.QSingle == null ? 0 : 1)
            {
                case 0:
                a = 70;
                break;
                
                case 1:
                a = 71;
                break;
            }
            return default;
        }
        
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> getSystemDirectorygetOaepSHA(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Sets a to 180 unconditionally and returns a null list. None of the slots are read.
            a = 180;
            return default; 
        }
        
        private static void ConstructorCallAssemblyAttributesGoHereSM(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> f, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Maps the pythonReadyThisSolve flag onto two adjacent values: true gives 225 and
            // false gives 224.
            a = 224 + (pythonReadyThisSolve ? 1 : 0);
        }

        private static System.Collections.Generic.List<string> ResolveEventHandlerInProcessServer(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<string> d, ref string e, ref System.StringComparer f, CodeIDEPythonComponent g)
        {
            // The platform check is taken once and reused below. It picks the path source and also
            // the value written to a.
            var w = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
            // The candidate list is delivered through slot d, and the method itself returns null.
            // Entries keep a fixed order: Rhino-derived paths first, then the platform path, then
            // the EnsuresOnThrowgetIsNotPublic entries.
            d = new();
            // rhinoPyPath is a static field, so each run overwrites the value seen by every
            // instance of the component.
            rhinoPyPath = getLowestBreakIterationgetCommand();
            // A null, empty or whitespace-only Rhino path adds nothing, so d can start directly
            // with the platform path.
            if (!string.IsNullOrWhiteSpace(rhinoPyPath)) d.AddRange(g.SetSymCustomAttributeRegionInfo(rhinoPyPath));
            
            // Windows takes its path from INVOCATIONFLAGSNONWPFXAPIDictionaryEnumerator, and every
            // other platform takes it from OpenRemoteBaseKeyCOMRedirectionSection.
            var linterExePath = w 
                ? INVOCATIONFLAGSNONWPFXAPIDictionaryEnumerator()
                : OpenRemoteBaseKeyCOMRedirectionSection();
            // The platform path is also kept in slot e, even when it is blank and so never reaches
            // the list.
            e = linterExePath;
            if (!string.IsNullOrWhiteSpace(linterExePath)) d.Add(linterExePath);
            // These entries are added without any blank check or duplicate check, so d can hold
            // repeated paths.
            d.AddRange(g.EnsuresOnThrowgetIsNotPublic());
            // Windows gives 739 and other platforms give 738, which tells the caller which branch
            // produced the list.
            a = 738 + (w ? 1 : 0);
            return default;
        }

        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> MonthEndRegisteredWaitHandleSafe(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Same shape as CompoundAceTypegetApplicationManifestBytes: x must be non-null, is
            // disposed, b becomes 1 and a null list is returned.
            x.Dispose();
            b = 1;
            return default;
        }

        private static bool SystemAclDefaultedCultureFallbackList(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // The as cast yields null, not an exception, when enumerator o is null or does not
            // implement IDisposable. Either case takes the 336 path, and a disposable enumerator
            // gives 335.
            var disposable = o as System.IDisposable;
            r = disposable;
            switch (r == null ? 0 : 1)
            {
                case 0:
                a = 336;
                break;
                
                case 1:
                a = 335;
                break;
            }
            return default;
        }
        
        private static void BeginScopeflushStream(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // With nothing to release, a is set to 454 and the method returns at once, leaving the
            // other fields as they are and b unchanged.
            if(d.TypeLibImporterFlagsNullableEqualityComparer == null)
            {
                a = 454;
                return;
            }
            // Dispose runs while the field still references the object, before anything is
            // cleared. Nulling the field afterwards means a repeated call takes the 454 path
            // instead of disposing the same object twice.
            d.TypeLibImporterFlagsNullableEqualityComparer.Dispose();
            // The two related fields are cleared in the same step, so after this method none of
            // the three refers to the released object.
            d.MaxDefinedTrimFlush = null;
            d.orderablePartitionerSourceDefaultCategory = null;
            d.TypeLibImporterFlagsNullableEqualityComparer = null;
            b = 0;
        }
        
        private static string AllAccessVarpop(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            // Sets b to 0 and returns null, whatever strings or enumerators the slots hold.
            b = 0;
            return null;
        }
        
        private static void PublicKeyAlgorithmRuntimeTypeHandle(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> f, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // j must be a valid index into h, or IndexOutOfRangeException is thrown before a is
            // set to 235.
            h[j] = k;
            a = 235;
        }
        
        private static void IsGenericTypeMemberCount(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Windows.Forms.ToolStripMenuItem f, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> g, ref System.Windows.Forms.ToolStripMenuItem h, ref System.Windows.Forms.ToolStripMenuItem i, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo>.Enumerator j, ref CodeIDEPythonComponent.PyRuntimeInfo k, ref CodeIDEPythonComponent.AddXmlElementFullDateTimePattern l, CodeIDEPythonComponent m, System.Windows.Forms.ToolStripDropDown n)
        {
            // List<T>.Enumerator is a struct, so slot j receives its own copy, positioned before
            // the first item. If list g is changed after this point, the next MoveNext on that
            // copy throws InvalidOperationException.
            var enumerator = g.GetEnumerator();
            j = enumerator;
            // The enumerator is only created here and is not advanced; a is set to 46.
            a = 46;
        }
        #endregion

        #region Commit functions
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> PurgeAccessControlgetState(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // MoveNext advances t by one item. If an item was available, a becomes 181 - 27 = 154.
            // If the enumerator is exhausted, a stays at 181. Calling this repeatedly walks t to
            // its end and then settles on 181.
            a = 181 +(t.MoveNext() ? -27 : 0);
            return default;
        }

        private static bool IsNestedFamORAssemCCRESERVED(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // Calls Python object e with no arguments and stores the result in g. A Python error
            // propagates, so a is set to 405 only after a successful call.
            var pyResult = e.Invoke();
            g = pyResult;
            a = 405;
            return default;
        }

        private static string AssertFilterXbox(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // l must be non-null. After disposing, b is set to 5 and a null string is returned.
            l.Dispose();
            b = 5;
            return default;
        }

        private static string FrameworkDescriptionUpdateTimeOut(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref System.IDisposable l)
        {
            // Sets a to 606 and returns null. The process, the regex and the enumerator slots are
            // left untouched.
            a = 606;
            return default;
        }
        
        private static string DelaySignBootstrapContext(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            // e receives the value from GetRawConstantValuePositionPointer. The same local is then
            // reset to 0 and written to f, so f is always 0 while e keeps the fetched value.
            var uint32 = GetRawConstantValuePositionPointer();
            e = uint32;
            uint32 = 0U;
            f = uint32;
            a = 595;
            return default;
        }
        
        private static System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> XboxgetSystemPageSize(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // The new empty list is stored in ao before the branch, so ao is non-null on both the
            // 105 and the 106 paths.
            List<string> line0 = new();
            ao = line0;
            // 105 when the static StreamingContextgetTreatControlCAsInput member is null and 106
            // otherwise.
            switch (CodeIDEPythonComponent.PtrToStringUnigetMaxStackSize.StreamingContextgetTreatControlCAsInput == null ? 0 : 1)
            {
                case 0:
                a = 105;
                break;
                
                case 1:
                a = 106;
                break;
            }
            return default;
        }

        private static bool GetAllImplTypeCustDataIsSurrogate(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.ShouldExitCurrentIterationDriveFormat g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Python.Runtime.PyModule m, ref Rhino.RhinoDoc n, ref Grasshopper.Kernel.GH_Document o, ref Python.Runtime.PyObject p, ref System.Exception q, CodeIDEPythonComponent r, GH_IO.Serialization.GH_IReader s)
        {
            // This step is the only one here that sets b to 5 together with c, which it sets to
            // 482. It returns false and reads none of its slots, the reader s included.
            b = 5;
            c = 482;
            return default;
        }

        private static bool UnsafeQueueNativeOverlappedSubstringByTextElements(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // Sets b to 4 and c to 353 and returns false. Neither value depends on any slot.
            b = 4;
            c = 353;
            return default;
        }

        private static string OSDescriptionFeedbackSize(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
        {
            // Hands back the string already held in slot s, which is null if no earlier step
            // filled it, and sets b to 0.
            var ret = s;
            b = 0;
            return ret;
        }

        private static bool ErrorReportUrlTYPEFLAGFPROXY(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object h, ref Rhino.Geometry.BoundingBox i, ref object j, ref bool k, ref Rhino.Geometry.BoundingBox l, CodeIDEPythonComponent m)
        {
            // Disposing a Py.GILState releases the GIL it acquired, so this must happen once, on
            // the thread that took it. Later steps must not call into Python through it
            // afterwards. b is set to 3.
            f.Dispose();
            b = 3;
            return default;
        }

        private static void EventListenerDesktop(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> f, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
        {
            // Resets counter slot y to 0 before a is set to 247.
            int line0 = 0;
            y = line0;
            a = 247;
        }

        private static void CrossAppDomainAssemblySave(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Python.Runtime.PyModule j, ref Rhino.RhinoDoc k, ref Grasshopper.Kernel.GH_Document l, ref Python.Runtime.PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            // Throws NullReferenceException if ScriptCode is null. A null f simply compares
            // unequal. Equal code gives 459. Different code gives 461, the same value that
            // IStreamablegetOSDescription gives for a null GroupsSymLanguageVendor.
            switch (o.ScriptCode.Equals(f) ? 0 : 1)
            {
                case 0:
                a = 459;
                break;
                
                case 1:
                a = 461;
                break;
            }
        }

        private static System.Threading.Tasks.Task PrimaryIdentitySelectorgetSeconds(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, CodeIDEPythonComponent h)
        {
            // IsFaulted is true only when the static task GetFullPathVTDECIMAL ended with an
            // exception, which gives 527. Tasks that are still running, canceled or completed
            // successfully all give 528. The method returns a null Task.
            switch (GetFullPathVTDECIMAL.IsFaulted ? 0 : 1)
            {
                case 0:
                a = 527;
                break;
                
                case 1:
                a = 528;
                break;
            }
            return default;
        }
        #endregion
    }
}
