/*
 * Splits part of a Grasshopper Python script component into small static step helpers that a
 * caller runs one after another. Every helper takes three leading ref integers. Most write a step
 * code into the first, often as a condition flag (1 or 0) times a constant plus an offset. The
 * rest set the second, and sometimes the third, to a fixed value instead. Other working data, such
 * as enumerators, the Python GIL state, reflection handles and argument arrays, travel in
 * caller-owned ref parameters, so each step sees what the previous one left. The steps take the
 * GIL, call a cached Python object, fill per-input data trees through IGH_DataAccess by
 * reflection, test paths, compare strings and walk process modules.
 */
#region usings

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Eto.Drawing;
using Eto.Forms;
using Grasshopper;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;

/// <summary> code language reference </summary>
using LanguageSpec = System.ValueTuple<string, string>;
#endregion

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Compares the object passed in av with null through runtime-bound call sites and turns
        /// the answer into a step code in a. The returned list is always default, so callers take
        /// the result only from a.
        /// </summary>
        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> TokenPrimaryGroupNData(ref int a, ref int b, ref int c, System.Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref string f, ref System.String[] g, ref object h, ref System.String i, ref Python.Runtime.Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref System.Collections.IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref System.Collections.Generic.Dictionary<System.String, LanguageSpec> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<System.String, LanguageSpec> y, ref System.Boolean z, ref System.String[] aa, ref System.Int32 ab, ref System.String ac, ref System.Text.RegularExpressions.Match ad, ref System.Int32 ae, ref System.Int32 af, ref System.Int32 ag, ref System.Int32 ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref System.Collections.IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc)
        {
            // Builds the dynamic equality call site on first use and caches it in a static field,
            // so later calls reuse the same binder. The second argument is flagged as a constant
            // because it is the literal null.
            if (CodeIDEPythonComponent.getIsSingleByteCheckId.PrepareConstrainedRegionsNoOPVTVOID == null)
                CodeIDEPythonComponent.getIsSingleByteCheckId.PrepareConstrainedRegionsNoOPVTVOID = System.Runtime.CompilerServices.CallSite<System.Func<System.Runtime.CompilerServices.CallSite, object, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.BinaryOperation(Microsoft.CSharp.RuntimeBinder.CSharpBinderFlags.None, System.Linq.Expressions.ExpressionType.Equal, typeof(CodeIDEPythonComponent), new Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo[] { Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.None, null), Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfo.Create(Microsoft.CSharp.RuntimeBinder.CSharpArgumentInfoFlags.Constant, null) }));
            // The equality result goes through a second cached site that yields a bool. True gives
            // 1 * 18 + 160 = 178 and false gives 0 * 18 + 160 = 160.
            a = (CodeIDEPythonComponent.getIsSingleByteCheckId.BreakWaitAll.Target(CodeIDEPythonComponent.getIsSingleByteCheckId.BreakWaitAll, CodeIDEPythonComponent.getIsSingleByteCheckId.PrepareConstrainedRegionsNoOPVTVOID.Target(CodeIDEPythonComponent.getIsSingleByteCheckId.PrepareConstrainedRegionsNoOPVTVOID, av, null)) ? 1 : 0) * 18 + 160;
            // No list is produced here; this step reports only through a.
            return default;
        }
        /// <summary>
        /// Chooses between two step codes depending on whether the string e has visible content.
        /// The set f and the other counters are left as they are.
        /// </summary>
        private static void ShutdownHost(ref int a, ref int b, ref int c, ref int d, ref System.String e, System.Collections.Generic.HashSet<System.String> f)
        {
            // A string with any non-whitespace character gives 1 * 1 + 329 = 330. Null, empty or
            // all-whitespace gives 329.
            a = (!string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 329;
        }
        /// <summary>
        /// Copies the component's current script text to the Windows clipboard and ends its
        /// sequence with 0 in b.
        /// </summary>
        private static void IsNormalizedgetPermissionSetName(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // Clipboard.SetText throws when the text is null or empty. It also needs a
            // single-threaded apartment thread, so this step has to run on the UI thread.
            System.Windows.Forms.Clipboard.SetText(d.ScriptCode);
            // Zero in b marks the end of this step sequence rather than a jump to another step.
            b = 0;
        }
        /// <summary>
        /// Takes the Python global interpreter lock before any Python object is touched, then moves
        /// on to step 264.
        /// </summary>
        private static void ReaderWriterLockNotSupportedInComparableType(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref System.Object[] h, ref System.Int32 i, ref System.Int32 j, ref System.Object k, ref System.Type l, ref System.Object m, ref System.Reflection.MethodInfo n, ref System.Object[] o, ref System.Reflection.MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref System.Reflection.MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref System.Int32 y, ref System.Boolean z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref System.Int32 ad, ref System.Int32 ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // The GILState must be disposed on the same thread to release the lock. It is kept in
            // the ref slot v so the later steps of the same call can share the held lock.
            v = Py.GIL();
            a = 264;
        }
        /// <summary>
        /// Prepares two index counters before a loop over the component's parameter collection,
        /// then jumps to step 223.
        /// </summary>
        private static void SingleTypeInfoLockAssemblyPath(ref int a, ref int b, ref int c, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref System.Int32 f, ref System.Int32 g, ref System.Type h, ref IGH_Param i, ref IGH_Param j, ref System.Int32 k, ref System.Int32 l, ref System.Type m, ref IGH_Param n, ref IGH_Param o, ref System.Object p, CodeIDEPythonComponent q)
        {
            // Both indexes must start at zero here. CommonSecurityDescriptorsetOutputEncoding
            // increments l and compares it against the collection count, so a stale value would
            // skip entries.
            k = 0;
            l = 0;
            a = 223;
        }
        /// <summary>
        /// Checks whether the folder path in l exists and picks the next step from that.
        /// </summary>
        private static List<System.String> AssemblyProductAttributeLdnull(ref int a, ref int b, ref int c, System.Exception d, ref List<System.String> e, ref System.Boolean f, ref System.String g, ref System.Object h, ref System.Collections.Generic.IEnumerator<System.String> i, ref System.String j, ref System.String k, ref System.String l)
        {
            // An existing folder gives 723; a missing one gives 722. Directory.Exists returns
            // false instead of throwing for null, empty, malformed or inaccessible paths, so those
            // also lead to 722.
            a = (System.IO.Directory.Exists(l) ? 1 : 0) * 1 + 722;
            return default;
        }
        /// <summary>
        /// Captures the running process so a later step can look through its loaded modules, then
        /// goes to step 684.
        /// </summary>
        private static System.String setOffsetLowGetDynamicILInfo(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref System.Object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref System.String i, ref System.String j, ref System.String k, ref System.String l, ref System.String m, ref System.String n, ref System.IDisposable o)
        {
            // The returned Process is IDisposable and is handed back through e; whichever step
            // finishes with it owns its disposal.
            e = Process.GetCurrentProcess();
            a = 684;
            return default;
        }
        /// <summary>
        /// Calls the component's cached Python object with prepared arguments and picks the next
        /// step by how many entries g holds.
        /// </summary>
        private static void RemoveAccessRuleSpecificGetObjectParam(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref System.Object[] h, ref System.Int32 i, ref System.Int32 j, ref System.Object k, ref System.Type l, ref System.Object m, ref System.Reflection.MethodInfo n, ref System.Object[] o, ref System.Reflection.MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref System.Reflection.MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref System.Int32 y, ref System.Boolean z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref System.Int32 ad, ref System.Int32 ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Runs before the cached member is read, so the invocation on the next line uses
            // whatever object this refresh leaves in place.
            ai.UpdateCacheScriptObject();
            // PyObject.Invoke calls the Python object with positional arguments from the tuple aa
            // and keyword arguments from the dict x. The GIL must already be held, and a
            // Python-side error surfaces as a PythonException.
            ab = ((PyObject)ai.NestedPrivateMemberReference).Invoke(aa, x);
            // With more than one entry in g: (1 - 1) * -1 * 10 + 276 = 276. With one or none: (0 -
            // 1) * -1 * 10 + 276 = 286.
            a = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 276;
        }
        /// <summary>
        /// Ends its sequence with code 4 in b and returns false; none of the other parameters are
        /// changed.
        /// </summary>
        private static System.Boolean GetAssemblyManifestgetAccessToken(ref int a, ref int b, ref int c, System.Exception d, ref System.String e, ref System.String f, ref System.Collections.Generic.HashSet<System.String> g, ref Python.Runtime.Py.GILState h, ref System.Object i, ref System.Object j, ref System.Object k, ref System.Object l, ref System.Collections.IEnumerator m, ref System.Object n, ref System.Collections.IEnumerator o, ref System.Object p, ref System.String q, ref System.IDisposable r, ref System.Int32 s, ref System.String t, ref System.Boolean u, ref System.String v, CodeIDEPythonComponent w)
        {
            b = 4;
            return default;
        }
        /// <summary>
        /// Reads the file path of the module the enumerator h currently points at and branches on
        /// whether the path is usable.
        /// </summary>
        private static System.String EVENTINFOCLASSAllowTrailingSign(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref System.Object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref System.String i, ref System.String j, ref System.String k, ref System.IDisposable l)
        {
            // The enumerator must already have been advanced with MoveNext; reading Current before
            // that, or after the end, throws.
            i = ((ProcessModule)h.Current).FileName;
            // A null or empty path gives 1 * 2 + 628 = 630. Any other path gives 628.
            a = (string.IsNullOrEmpty(i) ? 1 : 0) * 2 + 628;
            return default;
        }
        /// <summary>
        /// Passes the runtime info held in l, with the flag s, to IsWellKnownClientTypestate, then
        /// publishes the same info through j. The sequence ends with 3 in b and 782 in c, and the
        /// return value stays default.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getCompareInfoGreen(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.Diagnostics.Process f, ref System.String g, ref System.String h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref System.String[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref System.String m, ref System.String n, ref System.Exception o, ref System.String p, System.String q, System.Boolean r, System.Boolean s)
        {
            IsWellKnownClientTypestate(l, s);
            // Assigned only after the call above, so j refers to l as that call left it.
            j = l;
            b = 3;
            c = 782;
            return default;
        }
        /// <summary>
        /// Screens the first string before any comparison and returns the default false; the
        /// decision travels only in a.
        /// </summary>
        private static System.Boolean TransformMetadataSizeCounterSetSection(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref System.Boolean f, System.String g, System.String h)
        {
            // Null, empty or whitespace-only g gives 805. Anything else gives 804.
            a = (string.IsNullOrWhiteSpace(g) ? 1 : 0) * 1 + 804;
            return default;
        }
        /// <summary>
        /// Compares two strings case-insensitively and leaves the answer in f rather than in the
        /// return value.
        /// </summary>
        private static System.Boolean getInArgCountTasks(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref System.Boolean f, System.String g, System.String h)
        {
            // Ordinal ignore-case compares character by character without culture rules, so "Lib"
            // and "lib" match. Two nulls count as equal; null against a non-null string does not.
            f = string.Equals(g, h, StringComparison.OrdinalIgnoreCase);
            b = 3;
            c = 811;
            return default;
        }
        /// <summary>
        /// Advances the parameter index and decides whether the loop over the component's parameter
        /// collection continues.
        /// </summary>
        private static void CommonSecurityDescriptorsetOutputEncoding(ref int a, ref int b, ref int c, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref System.Int32 f, ref System.Int32 g, ref System.Type h, ref IGH_Param i, ref IGH_Param j, ref System.Int32 k, ref System.Int32 l, ref System.Type m, ref IGH_Param n, ref IGH_Param o, ref System.Object p, CodeIDEPythonComponent q)
        {
            l = l + 1;
            // While l is still below the count the code is 1 * -9 + 224 = 215, which repeats the
            // loop body. Once l reaches the count it is 224, which leaves the loop. An empty
            // collection goes straight to 224.
            a = (l < q.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -9 + 224;
        }
        /// <summary>
        /// Moves the non-generic enumerator t one element forward and branches on whether one was
        /// found.
        /// </summary>
        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> getSecurityRuleSetCompilerGlobalScopeAttribute(ref int a, ref int b, ref int c, System.Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref System.Collections.IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref System.Collections.Generic.Dictionary<System.String, LanguageSpec> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<System.String, LanguageSpec> y, ref System.Boolean z, ref System.String[] aa, ref System.Int32 ab, ref System.String ac, ref System.Text.RegularExpressions.Match ad, ref System.Int32 ae, ref System.Int32 af, ref System.Int32 ag, ref System.Int32 ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref System.Collections.IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc)
        {
            // Another element gives 1 * -2 + 75 = 73. The end of the sequence gives 75.
            a = (t.MoveNext() ? 1 : 0) * -2 + 75;
            return default;
        }
        /// <summary>
        /// Ends its sequence with 0 in b and returns the flag l unchanged, so the flag a previous
        /// step computed becomes the caller's result.
        /// </summary>
        private static System.Boolean EventPayloadsetAppend(ref int a, ref int b, ref int c, System.Exception d, ref System.String e, ref System.Object f, ref System.Collections.Generic.HashSet<System.String> g, ref src.DSACspObjectIOException.BgeUnSystemDefinedImpl h, ref System.Collections.Generic.IEnumerator<System.String> i, ref System.String j, ref System.String k, ref System.Boolean l, CodeIDEPythonComponent m)
        {
            b = 0;
            return l;
        }
        /// <summary>
        /// Fills the argument-array slot at j with the value the helper derives from k, then goes
        /// to step 259. The slot index is not advanced in this step.
        /// </summary>
        private static void IsLowSurrogateAllocateNativeOverlapped(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref System.Object[] h, ref System.Int32 i, ref System.Int32 j, ref System.Object k, ref System.Type l, ref System.Object m, ref System.Reflection.MethodInfo n, ref System.Object[] o, ref System.Reflection.MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref System.Reflection.MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref System.Int32 y, ref System.Boolean z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref System.Int32 ad, ref System.Int32 ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            h[j] = System.Runtime.CompilerServices.CheckLevelAttention.MACTripleDESGetDayOfYear.CMSHASHDIGESTMETHODSecurityContextRunData(k);
            a = 259;
        }
        /// <summary>
        /// Jumps straight to step 669 with no other work; the string result stays default.
        /// </summary>
        private static System.String GetUIntNotifyEventCallback(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.String> e, ref System.String f, ref System.String g, ref System.Object h, ref System.String i, ref System.Collections.Generic.List<System.String>.Enumerator j, ref System.String k, ref System.String[] l, ref System.Int32 m, ref System.String n, ref System.Collections.Generic.IEnumerator<System.String> o, ref System.String p, ref System.Collections.Generic.IEnumerator<System.String> q, ref System.String r, ref System.String s)
        {
            a = 669;
            return default;
        }
        /// <summary>
        /// Ends its sequence with 0 in b and returns d exactly as earlier steps left it; the module
        /// e and name f are not consulted.
        /// </summary>
        private static PyObject RootCodeGroupIsNumericScalar(ref int a, ref int b, ref int c, ref PyObject d, PyModule e, System.String f)
        {
            b = 0;
            return d;
        }
        /// <summary>
        /// Ends its sequence with 0 in b and changes nothing else.
        /// </summary>
        private static void CMSSECTIONIDPROGIDREDIRECTIONSECTIONAccountDomainGuestsSid(ref int a, ref int b, ref int c, System.Exception d, ref System.String e, ref System.String f, ref Py.GILState g, ref System.Object h, ref System.Object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            b = 0;
        }
        /// <summary>
        /// Reads one component input as a whole data tree whose element type is known only at run
        /// time. It stores the tree in the argument array and advances both indexes.
        /// </summary>
        private static void RequireWaitNotificationGetMethodSigHelper(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref System.Object[] h, ref System.Int32 i, ref System.Int32 j, ref System.Object k, ref System.Type l, ref System.Object m, ref System.Reflection.MethodInfo n, ref System.Object[] o, ref System.Reflection.MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref System.Reflection.MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref System.Int32 y, ref System.Boolean z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref System.Int32 ad, ref System.Int32 ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Resolves the element type for input i from that parameter's declared Type, so the
            // tree created next has a matching element type.
            r = System.Runtime.CompilerServices.CheckLevelAttention.MACTripleDESGetDayOfYear.IgnorePersistedDecisionXMLSpace(ai.XmlTypeNameFileSystemEnumerableFactory[i].Type);
            // GH_Structure<T> is built through reflection because T is only known at run time; the
            // new tree starts empty.
            s = Activator.CreateInstance(typeof(GH_Structure<>).MakeGenericType(new System.Type[] { r }));
            // Picks an IGH_DataAccess method with a predicate that is created once and cached in a
            // static field, then closes that method over the resolved type.
            t = System.Linq.Enumerable.FirstOrDefault(typeof(IGH_DataAccess).GetMethods(), CodeIDEPythonComponent.ReplacementFallbackSafeViewOfFileHandle.TextToReferenceReplaceAll ?? (CodeIDEPythonComponent.ReplacementFallbackSafeViewOfFileHandle.TextToReferenceReplaceAll = CodeIDEPythonComponent.ReplacementFallbackSafeViewOfFileHandle.SerializationSetValueNativeRegister.BinaryTypeEnumgetSectionID)).MakeGenericMethod(new System.Type[] { r });
            // The argument array holds the input index j and the empty tree. Reflection writes any
            // out or ref result back into this array, so the filled tree is read from u[1]
            // afterwards, not from s.
            u = new System.Object[] { j, s };
            // The bool the method returns is discarded; the next line stores whatever the call
            // left in u[1].
            _ = (bool)t.Invoke(aj, u);
            // Slot j of h receives the tree.
            h[j] = u[1];
            // j counts argument slots and i counts inputs, and both move forward together here.
            j = j + 1;
            i = i + 1;
            // While i is still below the input count the code is 1 * -12 + 262 = 250, which reads
            // the next input. After the last input it is 262.
            a = (i < ai.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -12 + 262;
        }
        /// <summary>
        /// Takes the current item of a list enumerator and uses the set h to tell first occurrences
        /// from repeats.
        /// </summary>
        private static List<System.String> WellKnownObjectModeImportPath(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.String f, ref System.Collections.Generic.List<System.String> g, ref System.Collections.Generic.HashSet<System.String> h, ref System.String[] i, ref System.Int32 j, ref System.String k, ref System.Collections.Generic.List<System.String>.Enumerator l, ref System.String m, CodeIDEPythonComponent n)
        {
            // Current is only valid after a successful MoveNext on l.
            m = l.Current;
            // HashSet.Add returns false for a string already present, so a new value gives 754 and
            // a repeat gives 755. Repeats are therefore routed away from the first-occurrence
            // path.
            a = (h.Add(m) ? 0 : 1) * 1 + 754;
            return default;
        }
        /// <summary>
        /// Ends its sequence with 1 in b and changes nothing else.
        /// </summary>
        private static void AssemblyKeyNameAttributeGetDeclaredMethodsd(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref System.Object[] h, ref System.Int32 i, ref System.Int32 j, ref System.Object k, ref System.Type l, ref System.Object m, ref System.Reflection.MethodInfo n, ref System.Object[] o, ref System.Reflection.MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref System.Reflection.MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref System.Int32 y, ref System.Boolean z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref System.Int32 ad, ref System.Int32 ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            b = 1;
        }
        /// <summary>
        /// Branches on whether the static rhinoPyPath field has been set: set gives 566, null gives
        /// 565.
        /// </summary>
        private static void FUNCFLAGFDEFAULTBINDContextLevelActivator(ref int a, ref int b, ref int c, ref PoprefpopipopigetUsageAllowed d, ref System.Object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            a = (rhinoPyPath is not null ? 1 : 0) * 1 + 565;
        }
        /// <summary>
        /// Releases the string enumerator i once the walk is over and ends the sequence with 1 in
        /// b.
        /// </summary>
        private static List<System.String> EnvironmentStringExpressionSetLPUTFStr(ref int a, ref int b, ref int c, System.Exception d, ref List<System.String> e, ref System.Boolean f, ref System.String g, ref System.Object h, ref System.Collections.Generic.IEnumerator<System.String> i, ref System.String j, ref System.String k, ref System.String l)
        {
            // Dispose is called here, so i must not be read again by any later step.
            i.Dispose();
            b = 1;
            return default;
        }
        /// <summary>
        /// Decides whether the loop over the parameter collection runs for index g.
        /// </summary>
        private static void LinkedSlotVolatileDiscretionaryAclPresent(ref int a, ref int b, ref int c, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref System.Int32 f, ref System.Int32 g, ref System.Type h, ref IGH_Param i, ref IGH_Param j, ref System.Int32 k, ref System.Int32 l, ref System.Type m, ref IGH_Param n, ref IGH_Param o, ref System.Object p, CodeIDEPythonComponent q)
        {
            // g below the count gives 1 * -9 + 214 = 205, which enters the loop body. Otherwise it
            // gives 214, so with no parameters the body never runs.
            a = (g < q.XmlTypeNameFileSystemEnumerableFactory.Count ? 1 : 0) * -9 + 214;
        }
        /// <summary>
        /// Ends its sequence with 0 in b and changes nothing else.
        /// </summary>
        private static void GetGenericTypeDefinitiongetRefusedSet(ref int a, ref int b, ref int c, System.Exception d, ref System.String e, ref System.String f, ref Py.GILState g, ref System.Object h, ref System.Object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref System.Exception n, CodeIDEPythonComponent o)
        {
            b = 0;
        }
        /// <summary>
        /// Cleans up the path text in f and checks whether a file exists there, picking the next
        /// step from the answer.
        /// </summary>
        private static void TypeFilterLevelDomainIsolationByRoamingUser(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref System.String f, ref System.String g, ref System.Exception h, CodeIDEPythonComponent i)
        {
            // Trim removes leading and trailing whitespace.
            g = f.Trim();
            // Builds a one-character array from the XOR expression; the character is removed from
            // the path below.
            e = new char[] { unchecked((char)(194 ^ 224)) };
            string removed = new string((char[])e);
            e = new char[0];
            // Every occurrence of that character is replaced with an empty string built from a
            // zero-length array, so it is simply deleted.
            g = g.Replace(removed, new string((char[])e));
            // An existing file gives 816, otherwise 815. File.Exists returns false rather than
            // throwing for null, invalid or inaccessible paths.
            a = (System.IO.File.Exists(g) ? 1 : 0) * 1 + 815;
        }
        /// <summary>
        /// Branches on whether the list g is empty, without changing it.
        /// </summary>
        private static void setDeformatterAlgorithmNumberStyles(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref System.Object[] h, ref System.Int32 i, ref System.Int32 j, ref System.Object k, ref System.Type l, ref System.Object m, ref System.Reflection.MethodInfo n, ref System.Object[] o, ref System.Reflection.MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref System.Reflection.MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref System.Int32 y, ref System.Boolean z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref System.Int32 ad, ref System.Int32 ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Non-empty g gives (1 - 1) * -1 * 1 + 287 = 287. Empty g gives (0 - 1) * -1 * 1 + 287
            // = 288.
            a = ((g.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 287;
        }
        /// <summary>
        /// Runs one cached dynamic operation on ap, keeps its result in ar, then branches on
        /// whether the next call-site field is already built.
        /// </summary>
        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> setDateTimeFormatgetContinuationOptions(ref int a, ref int b, ref int c, System.Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref System.Collections.IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref System.Collections.Generic.Dictionary<System.String, LanguageSpec> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<System.String, LanguageSpec> y, ref System.Boolean z, ref System.String[] aa, ref System.Int32 ab, ref System.String ac, ref System.Text.RegularExpressions.Match ad, ref System.Int32 ae, ref System.Int32 af, ref System.Int32 ag, ref System.Int32 ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref System.Collections.IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc)
        {
            // The site's Target delegate is called with the site itself as its first argument, as
            // runtime-binder call sites require.
            ar = CodeIDEPythonComponent.getIsSingleByteCheckId.SafeTypeNameParserHandleAppend.Target(CodeIDEPythonComponent.getIsSingleByteCheckId.SafeTypeNameParserHandleAppend, ap);
            // 129 when that static call-site field is already set, and 128 when it is still null.
            a = (CodeIDEPythonComponent.getIsSingleByteCheckId.FileNotFoundExceptionFUNCFLAGFNONBROWSABLE is not null ? 1 : 0) * 1 + 128;
            return default;
        }
        /// <summary>
        /// Ends its sequence with 0 in b and returns the embedded bitmap resource for the
        /// component's icon.
        /// </summary>
        private static System.Drawing.Bitmap OpenPunctuationInitializeServerObject(ref int a, ref int b, ref int c)
        {
            b = 0;
            return Properties.Resources.PythonCartoon2;
        }
        /// <summary>
        /// Routes input i by its declared access mode.
        /// </summary>
        private static void IMPDEFAULTGrantedSet(ref int a, ref int b, ref int c, System.Exception d, ref System.Object e, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> f, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> g, ref System.Object[] h, ref System.Int32 i, ref System.Int32 j, ref System.Object k, ref System.Type l, ref System.Object m, ref System.Reflection.MethodInfo n, ref System.Object[] o, ref System.Reflection.MethodInfo p, ref System.Object q, ref System.Type r, ref System.Object s, ref System.Reflection.MethodInfo t, ref System.Object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref System.Int32 y, ref System.Boolean z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref System.Int32 ad, ref System.Int32 ae, ref PyObject af, ref PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Item access gives 0 * 3 + 252 = 252. List or tree access gives 1 * 3 + 252 = 255, so
            // the two shapes continue at different steps.
            a = (ai.XmlTypeNameFileSystemEnumerableFactory[i].Access == GH_ParamAccess.item ? 0 : 1) * 3 + 252;
        }
        /// <summary>
        /// Branches only on whether a static call-site field has been created, and returns the
        /// default list.
        /// </summary>
        private static List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> getIetfLanguageTagOnSerializedAttribute(ref int a, ref int b, ref int c, System.Exception d, ref List<src.mallSystemTimeZonesReadIsAnonymous.BothParameters> e, ref System.String f, ref System.String[] g, ref System.Object h, ref System.String i, ref Py.GILState j, ref System.Object k, ref System.Object l, ref System.Object m, ref System.Collections.IEnumerator n, ref System.Object o, ref System.Object p, ref System.String q, ref System.Collections.Generic.Dictionary<System.String, LanguageSpec> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref System.String u, ref System.String v, ref System.String w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<System.String, LanguageSpec> y, ref System.Boolean z, ref System.String[] aa, ref System.Int32 ab, ref System.String ac, ref System.Text.RegularExpressions.Match ad, ref System.Int32 ae, ref System.Int32 af, ref System.Int32 ag, ref System.Int32 ah, ref System.Object ai, ref System.String aj, ref System.String ak, ref System.Boolean al, ref System.String am, ref System.String an, ref List<System.String> ao, ref System.Object ap, ref System.Object aq, ref System.Object ar, ref System.Object @as, ref List<System.String> at, ref System.Object au, ref System.Object av, ref System.Collections.IEnumerator aw, ref System.Object ax, ref System.Int32 ay, ref System.String az, ref System.Boolean ba, ref System.String bb, CodeIDEPythonComponent bc)
        {
            // 94 when the site is already set, and 93 when it is still null.
            a = (CodeIDEPythonComponent.getIsSingleByteCheckId.setApplicationIdLdindU is not null ? 1 : 0) * 1 + 93;
            return default;
        }
    }

}
