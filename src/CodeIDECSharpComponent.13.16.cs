using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Concurrent;
using AppendObjmodel = GhostWriter.ParamInfo;

// Grasshopper
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Attributes;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;

// Rhino geometry
using Rhino;
using Rhino.Geometry;
using Rhino.Display;

// Background compilation
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component steps below name members and types that no file declares; they
        // are not built.
#if COMPONENT_STEPS_LEFT_OUT
        /// <summary>
        /// Advances the index in ad over list j and picks the next step: the loop continues while
        /// items remain and leaves once the index reaches the end.
        /// </summary>
        private static void SchemaVersiongetInstance(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            // The index is incremented before the bounds test, so an empty j leaves the loop on
            // the first pass.
            int bq = ad + 1;
            ad = bq;
            // Gives 324 while ad is still below j.Count and 331 once it is not. With j.Count 3 and
            // ad going from 2 to 3, the result is 331.
            int br = (ad < j.Count ? 1 : 0) * -7 + 331;
            a = br;
        }

        /// <summary>
        /// Checks whether the assembly holding CodeIDEScriptBase reports a file location and
        /// chooses the next step from that. The returned list is always the default and is not the
        /// result.
        /// </summary>
        private static List<string> AddInterfaceImplementationLeaseTime(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref DefaultInterpolatedStringHandler m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Location can be null or empty, for example for an assembly loaded from bytes. Only
            // null takes the other branch here.
            string t = typeof(CodeIDEScriptBase).Assembly.Location;
            k = t;
            int w;
            if (k != null) w = 0; else {
                w = 1;
            }
            // Gives 92 when a location is present and 97 when it is null.
            int u = w * 5 + 92;
            a = u;
            List<string> v = default;
            return v;
        }

        /// <summary>
        /// Resets both counters l and m to zero before the step that follows. Any loop that depends
        /// on them has to start from this point.
        /// </summary>
        private static void ReadgetIsBackground(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref List<AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            int r = 0;
            l = r;
            int s = 0;
            m = s;
            a = 193;
        }

        /// <summary>
        /// Picks the next step from the access kind in y: 228 for tree access and 227 for any other
        /// kind.
        /// </summary>
        private static void ArmComparisonResult(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // The expression (isTree - 1) * -1 is 1 when y is not tree and 0 when it is. That
            // gives 227 for item or list access and 228 for tree access.
            int ad = ((y == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 227;
            a = ad;
        }

        /// <summary>
        /// Sets only b and c and leaves a and every other reference untouched. The caller reads b
        /// and c to decide where to go next.
        /// </summary>
        private static void IsGenericParsetLastAccessTimeUtc(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            b = 5;
            c = 376;
        }

        /// <summary>
        /// Sets only b and c and returns the default string. The caller must not treat the return
        /// value as a result.
        /// </summary>
        private static string DateWordTokenCHINESELUNISOLAR(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            b = 6;
            c = 269;
            string z = default;
            return z;
        }

        /// <summary>
        /// The out value from CanCastToMonthEnd is written into h, which overwrites whatever h held
        /// before.
        /// </summary>
        private static void DSACspObjectaddEventCommandExecuted(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref Exception j, CodeIDECSharpComponent k)
        {
            // Gives 429 when CanCastToMonthEnd returns true and 428 when it returns false.
            int l = (k.CanCastToMonthEnd(g, out h) ? 1 : 0) * 1 + 428;
            a = l;
        }

        /// <summary>
        /// Same loop step as the one over j, but here the index q runs over list i.
        /// </summary>
        private static void ApplicationBasePathTYPEDESC(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            int bq = q + 1;
            q = bq;
            // Gives 307 while q is below i.Count and 323 once the end is reached. With i.Count 0
            // and q going from 0 to 1, the result is 323.
            int br = (q < i.Count ? 1 : 0) * -16 + 323;
            a = br;
        }

        /// <summary>
        /// Sets the flag m to true and always moves to step 464, whatever the XML state passed in.
        /// </summary>
        private static void getIsNullCipherMode(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r, ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u, ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            bool z = true;
            m = z;
            a = 464;
        }

        /// <summary>
        /// Shows the script name as the component's message and sets b to 0. Everything else is
        /// left as passed in.
        /// </summary>
        private static void SetKeyReturnValueInline(ref int a, ref int b, ref int c, ref List<AppendObjmodel> d, ref List<AppendObjmodel> e, ref int f, ref int g, ref Type h, ref IGH_Param i, ref object j, ref IGH_Param k, ref int l, ref int m, ref Type n, ref IGH_Param o, ref IGH_Param p, CodeIDECSharpComponent q)
        {
            // If ScriptName is null, this clears the message.
            q.Message = q.ScriptName;
            b = 0;
        }

        /// <summary>
        /// Checks whether AssemblyContentTypeEndInvokeCalled is empty and chooses the next step.
        /// The returned string is always the default.
        /// </summary>
        private static string CanReadgetDefaultContext(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string j = f.AssemblyContentTypeEndInvokeCalled;
            // The empty array is also stored in d, so the caller receives the same object that was
            // used for the comparison.
            char[] k = new char[0];
            object g = k;
            d = g;
            int l;
            // String inequality compares by value, so only an empty string counts as equal. A null
            // string also compares unequal and takes the non-empty branch.
            if (j != new string(k)) l = 0; else {
                l = 1;
            }
            // Gives 8 when the value is empty and 7 when it is not.
            int h = l * 1 + 7;
            a = h;
            string i = default;
            return i;
        }

        /// <summary>
        /// Writes the value at index x of f into output x. This assumes f has at least x + 1
        /// entries and that x is a valid output index.
        /// </summary>
        private static void FromFileTimeSafeArrayAsSystemArray(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // SetData is called per item, so the value goes out as a single item at this output.
            // The next step is always 228.
            ac.SetData(x, f[x]);
            a = 228;
        }

        /// <summary>
        /// Copies o into l, then advances the index n over array m.
        /// </summary>
        private static string getPermissionSetNameBuiltIn(ref int a, ref int b, ref int c, Exception d, ref ClassPropertyWriterHaveDay e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // The add happens before the bounds test, so the current element is always added even
            // when it is the last one.
            l.Add(o);
            int z = n + 1;
            n = z;
            // Gives 252 while n is below m.Length and 258 once the end is reached. With m.Length 2
            // and n going from 1 to 2, the result is 258.
            int aa = (n < m.Length ? 1 : 0) * -6 + 258;
            a = aa;
            string ab = default;
            return ab;
        }

        /// <summary>
        /// Sets only b to 3 and leaves a unchanged, so the next step comes from whatever was
        /// already in a.
        /// </summary>
        private static void ComEventsMethodPermissionSetEnumeratorInternal(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            b = 3;
        }

        /// <summary>
        /// Advances index h over the component's GetMachineStoreForAssemblysetAsUint list. It gives
        /// 203 while items remain and 215 when done.
        /// </summary>
        private static void DelaySignConstructorCallMessage(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<AppendObjmodel> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // The count is read again on every pass, so a list that changes during the loop
            // changes where it stops.
            int ad = h + 1;
            h = ad;
            int ae = (h < ab.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -12 + 215;
            a = ae;
        }

        /// <summary>
        /// Same pattern over the same list, using index al. It gives 335 while items remain and 340
        /// at the end.
        /// </summary>
        private static void IsEnumDefinedParallelFork(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<AppendObjmodel> i, ref List<AppendObjmodel> j, ref string k, ref List<AppendObjmodel>.Enumerator l, ref AppendObjmodel m, ref AppendObjmodel n, ref DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref DefaultInterpolatedStringHandler v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref string y, ref DefaultInterpolatedStringHandler z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref GH_ParamAccess ae, ref DefaultInterpolatedStringHandler af, ref DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref (int, int) au, ref DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            int bq = al + 1;
            al = bq;
            int br = (al < bp.GetMachineStoreForAssemblysetAsUint.Count ? 1 : 0) * -5 + 340;
            a = br;
        }

        /// <summary>
        /// Same emptiness test as the earlier check on AssemblyContentTypeEndInvokeCalled, but it
        /// leads to 11 when empty and 10 when not. The two methods differ only in the step they
        /// lead to.
        /// </summary>
        private static string TicksPerDaySkipVisibilityChecks(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string j = f.AssemblyContentTypeEndInvokeCalled;
            char[] k = new char[0];
            object g = k;
            d = g;
            int l;
            if (j != new string(k)) l = 0; else {
                l = 1;
            }
            int h = l * 1 + 10;
            a = h;
            string i = default;
            return i;
        }
#endif

        [Serializable] 
        private sealed partial class BackupTaskToApm
        {

            /// <summary>
            /// Filters that keep AppendObjmodel entries by direction. This one and its copies
            /// return true for inputs, and the IsOutput copies return true for outputs.
            /// </summary>
            private static bool DontKnowGetNativeVariantForObject(ref int a, ref int b, ref int c, AppendObjmodel d)
            {
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }

            private static bool LaunchAppCOORD(ref int a, ref int b, ref int c, AppendObjmodel d)
            {
                bool e = d.IsOutput;
                b = 0;
                return e;
            }

            /// <summary>
            /// Matches methods whose first parameter is int. A method with no parameters makes the
            /// [0] index throw.
            /// </summary>
            private static bool GuidArrayDataCollector(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                bool f = e.GetParameters()[0].ParameterType == typeof(int);
                b = 0;
                return f;
            }

            private static bool MultiplyCurrencySymbol(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                // Gives 17 for exactly two parameters and 20 for any other count.
                int f = ((e.GetParameters().Length == 2 ? 1 : 0) + -1) * -1 * 3 + 17;
                a = f;
                bool g = default;
                return g;
            }

            private static bool VTRECORDcbStruct(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                int h;
                // Gives 16 for a generic method definition and 20 otherwise, so open generic
                // methods take their own path.
                if (e.IsGenericMethodDefinition) h = 0; else {
                    h = 1;
                }
                int f = h * 4 + 16;
                a = f;
                bool g = default;
                return g;
            }

            /// <summary>
            /// Accepts every base type entry, so any subsequent filter sees the full list.
            /// </summary>
            private static bool GetAtRegistrationServices(ref int a, ref int b, ref int c, ref object d, BaseTypeSyntax e)
            {
                bool f = true;
                b = 0;
                return f;
            }

            private static bool GetRandomFileNameGetNextAssembly(ref int a, ref int b, ref int c, AppendObjmodel d)
            {
                bool e = d.IsOutput;
                b = 0;
                return e;
            }

            /// <summary>
            /// Always false, so a filter using it matches nothing.
            /// </summary>
            private static bool getEncodedArrayTypeUnaligned(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                bool f = false;
                b = 0;
                return f;
            }

            private static bool getANSICodePageLdcIM(ref int a, ref int b, ref int c, AppendObjmodel d)
            {
                bool e = d.IsOutput;
                b = 0;
                return e;
            }

            private static bool pwcsNameLdlocS(ref int a, ref int b, ref int c, AppendObjmodel d)
            {
                bool e = d.IsOutput;
                b = 0;
                return e;
            }

            /// <summary>
            /// Trims the element text. Surrounding whitespace in the XML is never kept.
            /// </summary>
            private static string getIsSystemIsObjectOutOfContext(ref int a, ref int b, ref int c, System.Xml.Linq.XElement d)
            {
                string e = d.Value.Trim();
                b = 0;
                return e;
            }

            private static string TokenAppContainerNumberEventDispatcher(ref int a, ref int b, ref int c, Microsoft.CodeAnalysis.Diagnostic d)
            {
                // Uses the diagnostic's ToString form, which carries both location and message,
                // for the error report.
                string e = d.ToString();
                b = 0;
                return e;
            }

            private static bool IIDENTITYAUTHORITYDOESDEFINITIONMATCHREFERENCEFLAGEXACTMATCHREQUIREDUseUserOverride(ref int a, ref int b, ref int c, AppendObjmodel d)
            {
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }

            private static bool getCurrentThreadInvokeTypeInfo(ref int a, ref int b, ref int c, AppendObjmodel d)
            {
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }

            /// <summary>
            /// Creates the shared instance held in GetTypeCompEnterpriseControllersSid. This has to
            /// run before any lambda that relies on that instance.
            /// </summary>
            private static void LoaderMaximumroot(ref int switchPosition, ref int a, ref int b)
            {
                GetTypeCompEnterpriseControllersSid = new CodeIDECSharpComponent.BackupTaskToApm();
                a = 2;
            }

            private static bool hashCodeIsWriterLockHeld(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                int f;
                // Gives 19 when the second parameter is generic and 20 otherwise. It needs at
                // least two parameters, or the [1] index throws.
                if (e.GetParameters()[1].ParameterType.IsGenericType) f = 0; else {
                    f = 1;
                }
                int g = f * 1 + 19;
                a = g;
                bool h = default;
                return h;
            }

            private static bool OperationsDeployment(ref int a, ref int b, ref int c, Microsoft.CodeAnalysis.Diagnostic d)
            {
                // Only errors count, so warnings and info diagnostics alone do not block a run.
                bool e = d.Severity == DiagnosticSeverity.Error;
                b = 0;
                return e;
            }

            private static bool MultiBytegetContextID(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                int f;
                // Gives 18 when the first parameter is int and 20 otherwise.
                if (e.GetParameters()[0].ParameterType == typeof(int)) f = 0; else {
                    f = 1;
                }
                int g = f * 2 + 18;
                a = g;
                bool h = default;
                return h;
            }

            private static bool InternalCallVARKIND(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                bool f = false;
                b = 0;
                return f;
            }

            private static bool ToUpperSetActivityId(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                // GetGenericTypeDefinition throws when the parameter type is not generic, so
                // callers must check IsGenericType first. This matches List<T> of any T.
                bool f = e.GetParameters()[1].ParameterType.GetGenericTypeDefinition() == typeof(List<>);
                b = 0;
                return f;
            }

        }

        private sealed partial class ClassPropertyWriterHaveDay
        {
            private static bool GetDateTimeIClrStrongName(ref int a, ref int b, ref int c, string d, ClassPropertyWriterHaveDay e)
            {
                // Compares only the file name part of d, without its directory, against
                // IgnoreWidthEndContractBlock. Every path except that file passes, and the
                // comparison is ordinal and case-sensitive.
                bool f = System.IO.Path.GetFileName(d) != e.IgnoreWidthEndContractBlock;
                b = 0;
                return f;
            }

            static ClassPropertyWriterHaveDay() => DESDefaultAlias();
        }

        private sealed partial class FileSourcePathgetUseNetCoreTimer
        {
            private static bool getKeyAvailableBaseConfigHandler(ref int a, ref int b, ref int c, ref SyntaxToken d, ClassDeclarationSyntax e, FileSourcePathgetUseNetCoreTimer f)
            {
                // The identifier is passed out through d, so the caller sees the last class name
                // tested.
                d = e.Identifier;
                // Exact, case-sensitive match on the class name.
                bool g = d.Text == f.SystemDirectoryCrossAppDomainSink;
                b = 0;
                return g;
            }

            static FileSourcePathgetUseNetCoreTimer() => SerTraceLocalVariables();
        }

        // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs.
#if REPEATS_LEFT_OUT
        static CodeIDECSharpComponent() => CaseSensitiveAssemblyPathLock();
#endif
    }
}
