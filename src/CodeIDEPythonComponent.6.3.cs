/*
 * Static step helpers for a Grasshopper component that runs Python scripts through Python.Runtime.
 * Each helper performs one small action on shared locals the caller passes by reference, such as
 * taking or releasing the Python GIL, reading the script file, matching a regex, advancing an
 * enumerator or starting a background task. It then reports an integer code through its first ref
 * parameters. Most helpers write that code into a, usually chosen by a condition such as whether a
 * static member is set or a test passed; the others set b and sometimes c. The caller owns all of
 * this state, so the order in which it invokes these helpers decides what each one finds in the
 * shared locals.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Acquires the Python global interpreter lock into the shared ref g and writes the fixed
        /// code 463 into a. The caller then holds the GIL through g until it disposes that state.
        /// </summary>
        private static void SortKeyVolumeUp(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            // Py.GIL() blocks until the calling thread owns the interpreter lock. Python objects
            // must not be touched from this thread before it returns.
            g = Py.GIL();
            a = 463;
        }

        /// <summary>
        /// Sets only b, to 0, and leaves a, c and every other argument as they were.
        /// </summary>
        private static void IContextAttributeMvidValue(ref int a, ref int b, ref int c, string d, Dictionary<string, object> e, string f)
        {
            b = 0;
        }

        /// <summary>
        /// Writes 134 (1 * 1 + 133) into a when the static NeverUnmanagedCode on
        /// PoprefpopiResourceManagerMediator is set, and 133 when it is null. The returned list is
        /// always the default null, as in the other helpers with this long signature, so results
        /// travel only through the ref parameters.
        /// </summary>
        private static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> ApplicationDirectoryMissingMethodException(ref int a, ref int b, ref int c, Exception d, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            a = ((GhostWriter.CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.NeverUnmanagedCode != null) ?
                1 : 0) * 1 + 133;
            return default;
        }

        private static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> GetDirectoryNamesInvokeTypeInfo(ref int a, ref int b, ref int c, Exception d, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Invokes the delegate stored in JmpInvariantCultureIgnoreCase.Target, passing the
            // holder object itself as the first argument and o as the operand. The result goes
            // into ap for later steps to read.
            ap = GhostWriter.CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.JmpInvariantCultureIgnoreCase.Target(
                GhostWriter.CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.JmpInvariantCultureIgnoreCase, o
            );
            // a becomes 111 when ICloneableAllocateBufferCreatingNewBuffers is set and 110 when it
            // is null.
            a = ((GhostWriter.CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.ICloneableAllocateBufferCreatingNewBuffers !=
                null) ? 1 : 0) * 1 + 110;
            return default;
        }

        /// <summary>
        /// Starts the instance method DateTimeResultFileAttributes on a thread-pool thread and
        /// hands the resulting Task out through g, then sets b to 3 and c to 534. The method's own
        /// return value is null, so the task is reachable only through g or the static field.
        /// </summary>
        private static Task addDesignerNamespaceResolveShrUn(ref int a, ref int b, ref int c, Exception d, ref object e, ref bool f, ref Task g, CodeIDEPythonComponent h)
        {
            // The task is also stored in the static GetRealProxygetWindows field, and each call
            // overwrites the reference held there.
            GhostWriter.CodeIDEPythonComponent.GetRealProxygetWindows = Task.Run((Action)h.DateTimeResultFileAttributes);
            var i = GhostWriter.CodeIDEPythonComponent.GetRealProxygetWindows;
            g = i;
            b = 3;
            c = 534;
            return default;
        }

        private static void ZeroIsAbstract(ref int a, ref int b, ref int c, ref MarshalDirectiveExceptionLdelemR d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // PythonEngine.IsInitialized chooses the code: 553 (1 * 6 + 547) once the engine is
            // initialized, 547 before that.
            a = ((PythonEngine.IsInitialized) ? 1 : 0) * 6 + 547;
        }

        /// <summary>
        /// Releases the interpreter lock held in j and then sets b to 3. This must run on the same
        /// thread that acquired the lock with Py.GIL().
        /// </summary>
        private static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> LineSeparatorRequired(ref int a, ref int b, ref int c, Exception d, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Disposing the GIL state is what lets other threads enter Python again. Skipping this
            // step would leave them blocked in Py.GIL().
            j.Dispose();
            b = 3;
            return default;
        }

        private static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> IsReaderLockHeldReleaseVarDesc(ref int a, ref int b, ref int c, Exception d, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Matches regex s against ac and keeps the Match in ad, so that later steps can read
            // its groups.
            ad = s.Match(ac);
            // a becomes 87 when the match fails and 86 when it succeeds.
            a = ((!ad.Success) ? 1 : 0) * 1 + 86;
            return default;
        }

        /// <summary>
        /// Reads the current element of enumerator m into n. The caller must already have had
        /// m.MoveNext() return true, otherwise Current does not refer to an element.
        /// </summary>
        private static bool getValuesgetPermissionSetSection(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            n = m.Current;
            // a is 324 when DescriptionMetadataErrorReportUrlDiv on
            // GetInteropTypeFromXmlElementgetPersistKeyInCsp is set and 323 when it is null.
            a = ((GhostWriter.CodeIDEPythonComponent.GetInteropTypeFromXmlElementgetPersistKeyInCsp.DescriptionMetadataErrorReportUrlDiv !=
                null) ? 1 : 0) * 1 + 323;
            return default;
        }

        /// <summary>
        /// Only sets b to 3 and returns null.
        /// </summary>
        private static string mnamebodyWithStateAndIndex(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
        {
            b = 3;
            return default;
        }

        private static void IProducerConsumerCollectiongetCLRSurrogateSection(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
        {
            // DynDataFloor returns a success flag, which lands in e, and hands a string back
            // through d.
            e = g.DynDataFloor(out d);
            // a becomes 393 when DynDataFloor reports failure and 391 when it succeeds.
            a = ((!e) ? 1 : 0) * 2 + 391;
        }

        private static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> setContextStringToken(ref int a, ref int b, ref int c, Exception d, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Advances enumerator t. While another element exists, a becomes 136 (1 * -4 + 140);
            // once the sequence is exhausted it becomes 140. The negative factor gives the
            // continuing case the smaller code.
            a = ((t.MoveNext() ?
                1 : 0) * -4 + 140);
            return default;
        }

        /// <summary>
        /// Only sets b to 2.
        /// </summary>
        private static void setEffectiveKeySizegetConstructionException(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            b = 2;
        }

        private static bool IsImpersonatingNativeOverlapped(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // Path.GetExtension returns the extension of path j including its leading dot, for
            // example ".py" for a file named main.py.
            k = System.IO.Path.GetExtension(j);
            // a becomes 505 when the set g contains that extension and 504 otherwise. Contains
            // uses the comparer g was built with, so case sensitivity follows that comparer.
            a = ((g.Contains(k) ? 1 : 0) *
                1 + 504);
            return default;
        }

        private static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> getMonitoringTotalAllocatedMemorySizeobj(ref int a, ref int b, ref int c, Exception d, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string? f, ref string[]? g, ref object? h, ref string? i, ref Py.GILState j, ref object? k, ref object? l, ref object? m, ref IEnumerator n, ref object? o, ref object? p, ref string? q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string? u, ref string? v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[]? aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object? ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string? bb, CodeIDEPythonComponent bc)
        {
            // Invokes the delegate in getStackBehaviourPopgetPadding.Target with the holder first
            // and k and i as operands, and stores the result in m.
            m = GhostWriter.CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.getStackBehaviourPopgetPadding.Target(
                GhostWriter.CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.getStackBehaviourPopgetPadding, k, i
            );
            // a becomes 61 when RequireParenthesisCustomAttributeBuilder is set and 60 when it is
            // null.
            a = ((GhostWriter.CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.RequireParenthesisCustomAttributeBuilder !=
                null) ? 1 : 0) * 1 + 60;
            return default;
        }

        private static string CreateLocalDataStoreTrusted(ref int a, ref int b, ref int c, ref object d, ref string e, ref Process f, ref Process g, ref Task<string> h, ref Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
        {
            // Reads the whole file at path k as text, detecting the encoding from a byte-order
            // mark and falling back to UTF-8. A missing or unreadable file throws, and the
            // exception propagates to the caller before b is set.
            string @string = File.ReadAllText(k);
            b = 0;
            // Returns the file text itself, unlike most helpers here, which return only the
            // default value.
            return @string;
        }

        private static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> NativeRegisterRelativegetWindows(ref int a, ref int b, ref int c, Exception d, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // a becomes 71 when SetDynamicBaseLIBFLAGFCONTROL is set and 70 when it is null.
            a = ((GhostWriter.CodeIDEPythonComponent.PoprefpopiResourceManagerMediator.SetDynamicBaseLIBFLAGFCONTROL != null) ?
                1 : 0) * 1 + 70;
            return default;
        }

        private static void UNKNOWNStackDebugView(ref int a, ref int b, ref int c, ref MarshalDirectiveExceptionLdelemR d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // a becomes 557 (1 * 2 + 555) when the instance field
            // setTypeInformationGetSoapActionFromMethodBase is null and 555 when it holds a value.
            a = ((g.setTypeInformationGetSoapActionFromMethodBase == null) ?
                1 : 0) * 2 + 555;
        }

        private static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> TypeIdgetRegisteredChannels(ref int a, ref int b, ref int c, Exception d, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Writes the fixed code 0x4c, which is 76, into a regardless of any input.
            a = 0x4c;
            return default;
        }

        private static string TokenPrivilegesFormatJapaneseFirstYearAsANumber(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            // Copies the zero-terminated ANSI text at native pointer g into a managed string. A
            // zero pointer yields null.
            h = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(g);
            // a becomes 596 (1 * 7 + 589) when the result is null or empty and 589 otherwise.
            a = ((string.IsNullOrEmpty(h) ?
                1 : 0) * 7 + 589);
            return default;
        }

        private static bool DeltaFormatAngleBrackets(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
        {
            // a becomes 339 when WhenAnyContextAttribute is set and 338 when it is null.
            a = ((GhostWriter.CodeIDEPythonComponent.GetInteropTypeFromXmlElementgetPersistKeyInCsp.WhenAnyContextAttribute !=
                null) ? 1 : 0) * 1 + 338;
            return default;
        }

        private static bool AssemblyNameFlagsUseHebrewParsing(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref getDeploymentManifestBytesThaiBuddhistCalendar.ReadIntPtrsetGenerated h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDEPythonComponent m)
        {
            // a becomes 500 when ScriptFolderPathExist reports true and 499 otherwise. No argument
            // other than m is read.
            a = ((m.ScriptFolderPathExist() ? 1 : 0) * 1 + 499);
            return default;
        }

        private static void MaxSizeSEPSecondSuff(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> f, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> g, ref object?[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object?[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object?[] u, ref Py.GILState v, ref List<Python.Runtime.PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
        {
            // Passes the Grasshopper data-access object aj, together with the ints ae and af, to
            // the instance method FieldNamesVTBOOL. aj belongs to the current solve call, so this
            // step is only meaningful during one.
            ai.FieldNamesVTBOOL(aj, ae, af);
            // After the hand-off, b is set to 1 and c to 259.
            b = 1;
            c = 259;
        }

        private static void GetDeclaredFieldSetPublicKeyToken(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref Py.GILState g, ref object h, ref object i, ref PyModule j, ref RhinoDoc k, ref GH_Document l, ref PyObject m, ref Exception n, CodeIDEPythonComponent o)
        {
            // Compares the component's current ScriptCode with f. a becomes 461 when they differ
            // and 459 when they are equal. A null ScriptCode throws NullReferenceException here,
            // because Equals is called on it.
            a = ((((!o.ScriptCode.Equals(f)) ?
                1 : 0) * 2) + 459);
        }

        private static System.Drawing.Bitmap DoNotAddrOfCspParentWindowHandleUnmanagedType(ref int a, ref int b, ref int c)
        {
            // Fetches the PythonCartoon2 bitmap from the project resources, sets b to 0 and
            // returns the bitmap.
            System.Drawing.Bitmap @bitmap = global::GhostWriter.Properties.Resources.PythonCartoon2;
            b = 0;
            return @bitmap;
        }

        private static List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> UnmanagedExportVTSTOREDOBJECT(ref int a, ref int b, ref int c, Exception d, ref List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, ValueTuple<string, string>> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
        {
            // Starts the pass with a fresh empty list in e, so entries from an earlier run are not
            // carried over.
            e = new List<getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>();
            // Resolves the script's file path into f through GetScriptFilePath.
            f = bc.GetScriptFilePath();
            // a becomes 56 when that file exists and 55 when it does not. File.Exists returns
            // false, rather than throwing, for a null or malformed path.
            a = ((System.IO.File.Exists(f)) ? 1 : 0) * 1 + 55;
            return default;
        }

        private static void MaxDegreeOfParallelismInit(ref int a, ref int b, ref int c, ref MarshalDirectiveExceptionLdelemR d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
        {
            // Appends the message of d to the instance list persistCompMsg, so it is kept
            // alongside earlier messages instead of replacing them.
            g.persistCompMsg.Add(d.Message);
            // a becomes 540 when the static pyRuntimeInfo is still null and 539 once it is set.
            a = ((pyRuntimeInfo == null) ? 1 : 0) * 1 + 539;
        }

        private static string DependentAssemblyIIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGS(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
        {
            // Passes k through unchanged as the result and sets b to 0.
            string @string = k;
            b = 0;
            return @string;
        }

        private static Boolean UnionCodeGroupcFuncs(ref Int32 a, ref Int32 b, ref Int32 c, Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object h, ref BoundingBox i, ref object j, ref bool k, ref BoundingBox l, CodeIDEPythonComponent m)
        {
            // Copies the instance's IStoreBindingResultBindToStorage Python object into e.
            e = m.IStoreBindingResultBindToStorage;
            // a becomes 403 when that object is present and 402 when it is null.
            a = ((e != null) ? 1 : 0) * 1 + 402;
            return default;
        }

        private static String GetExceptionForHRgetArgs(ref int a, ref int b, ref int c, Exception d, ref uint e, ref uint f, ref IntPtr g, ref String h, ref String i, ref object j, ref String k)
        {
            // Sets b to 5 and c to 600 and returns null, touching nothing else.
            b = 5;
            c = 600;
            return default;
        }

        private static bool IsSeparatorgetSecurityRuleSet(ref int a, ref int b, ref int c, ref object d, ref Version e, ref Version f, ref string g, PyRuntimeInfo h)
        {
            // Parses h.PythonVersion into e. Version.TryParse needs at least major.minor, so
            // "3.11.4" parses but "3" or "3.11.4rc1" does not. A failed parse, including on null
            // or empty text, gives 768 (1 * 2 + 766); success gives 766.
            a = ((!Version.TryParse(h.PythonVersion, out e)) ?
                1 : 0) * 2 + 766;
            return default;
        }
    }
}
