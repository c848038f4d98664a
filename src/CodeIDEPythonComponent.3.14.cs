/*
 * Splits parts of CodeIDEPythonComponent's work into static step methods that each do one small
 * action on values passed by ref and then write an integer code into a, or fixed codes into b and
 * c. Most of them compute a from a single test as flag times step plus base, so the two outcomes
 * land on neighbouring numbers such as 183 and 184. Several groups of methods share identical
 * parameter lists, so a value one stores through a ref parameter, such as a new list, a GIL handle
 * or a started task, lines up with the slot another of the group reads, fills or releases. Return
 * values are mostly default; the useful output travels through the ref parameters and static
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Reflection;
using System.Reflection.Emit;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Rhino;
using Rhino.Geometry;
using Python.Runtime;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using Rhino.Geometry.Intersect;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using System.Runtime.ExceptionServices;
using System.Security;
using Microsoft.Win32;
using GH_IO;
using NuGet.Packaging;
using NuGet.Protocol.Core.Types;
using NuGet.Versioning;
using GhostWriter.Properties;


namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Checks whether the non-generic enumerator u also implements IDisposable, the same test
        /// C# applies when a foreach over such an enumerator ends. The cast result is kept in y so
        /// a later step can dispose it. The returned list is always default and carries nothing.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> DefineLocalVariablegetIconFile(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd)
        {
            System.IDisposable be = (object)u as System.IDisposable;
            y = be;
            int bh;
            if (y != null)
                bh = 0;
            else
            {
                bh = 1;
            }

            // Writes 183 into a when u is disposable and 184 when it is not. For example, a plain
            // IEnumerator with no Dispose leaves y null, so bh = 1 and a = 184.
            int bf = bh * (1) + 183;
            a = bf;
            System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> bg = default;
            return bg;
        }

        /// <summary>
        /// Starts GetLengthHexFormat of component i on the thread pool without waiting for it.
        /// getSetMethodgetResolver is written unqualified from a static method, so it is a static
        /// field shared by every component instance. The same task also goes into g, the slot
        /// TotalFreeSpacesetOpcode, which has the same parameter list, returns. b and c receive the
        /// fixed codes 4 and 534, and the returned task is always null.
        /// </summary>
        private static System.Threading.Tasks.Task CurrentUICultureCallConvThiscall(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, GhostWriter.CodeIDEPythonComponent i)
        {
            getSetMethodgetResolver = System.Threading.Tasks.Task.Run(new System.Action(i.GetLengthHexFormat));
            System.Threading.Tasks.Task j = getSetMethodgetResolver;
            g = j;
            b = 4;
            c = 534;
            System.Threading.Tasks.Task k = default;
            return k;
        }

        /// <summary>
        /// Ignores all its inputs, including the string g, and always answers false with b set to
        /// 0. a and c are left untouched.
        /// </summary>
        private static bool ResWriterDataid(ref int a, ref int b, ref int c, ref object d, ref System.Text.RegularExpressions.Match e, ref System.Version f, string g)
        {
            bool i = false;
            b = 0;
            return i;
        }

        /// <summary>
        /// Puts a fresh PinnedBufferMemoryStreamXDQ holding l into d, then fetches the list of
        /// PyRuntimeInfo entries from m. SUPPORTEDDisplayName binds d.StartListeningAddHost as its
        /// search predicate, so it needs a non-null d such as the one made here.
        /// </summary>
        private static GhostWriter.CodeIDEPythonComponent.InvalidOperationNoValueSurname CMSSCHEMAVERSIONVgetGuid(ref int a, ref int b, ref int c, ref GhostWriter.CodeIDEPythonComponent.PinnedBufferMemoryStreamXDQ d, ref System.Collections.Generic.List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo g, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo i, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, GhostWriter.CodeIDEPythonComponent.StartDocumentHashProperty l, GhostWriter.CodeIDEPythonComponent m)
        {
            GhostWriter.CodeIDEPythonComponent.PinnedBufferMemoryStreamXDQ n = new GhostWriter.CodeIDEPythonComponent.PinnedBufferMemoryStreamXDQ();
            d = n;
            d.INVOCATIONFLAGSINITIALIZEDgetIsGenericType = l;
            System.Collections.Generic.List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo> o = m.GetTypeForITypeInfogetIsConstructor();
            e = o;
            int r;
            // An empty list gives a = 569 and a non-empty one gives 570. A null list from
            // GetTypeForITypeInfogetIsConstructor would throw NullReferenceException on Count.
            if (e.Count == 0)
                r = 0;
            else
            {
                r = 1;
            }

            int p = r * (1) + 569;
            a = p;
            GhostWriter.CodeIDEPythonComponent.InvalidOperationNoValueSurname q = default;
            return q;
        }

        /// <summary>
        /// Only reads whether the Python.NET engine is running: an initialized engine gives a = 314
        /// and an uninitialized one gives 313. The returned bool is always false, and the many
        /// other parameters are untouched.
        /// </summary>
        private static bool EventSectionGetPropertySigHelper(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, GhostWriter.CodeIDEPythonComponent x)
        {
            int y = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * (1) + 313;
            a = y;
            bool z = default;
            return z;
        }

        /// <summary>
        /// Tests the l value that CMSSCHEMAVERSIONVgetGuid stored on d: null gives a = 571 and
        /// anything else gives 572. d itself must be non-null, or the field read throws.
        /// </summary>
        private static GhostWriter.CodeIDEPythonComponent.InvalidOperationNoValueSurname NameNotFoundLocked(ref int a, ref int b, ref int c, ref GhostWriter.CodeIDEPythonComponent.PinnedBufferMemoryStreamXDQ d, ref System.Collections.Generic.List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo g, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo i, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, GhostWriter.CodeIDEPythonComponent.StartDocumentHashProperty l, GhostWriter.CodeIDEPythonComponent m)
        {
            int p;
            if (d.INVOCATIONFLAGSINITIALIZEDgetIsGenericType == null)
                p = 0;
            else
            {
                p = 1;
            }

            int n = p * (1) + 571;
            a = n;
            GhostWriter.CodeIDEPythonComponent.InvalidOperationNoValueSurname o = default;
            return o;
        }

        /// <summary>
        /// Strips the directory from the path in m, so C:\Py\python.exe becomes python.exe, and a
        /// null m gives null. It then branches on f, which PentityDeclMemberTypes fills with the
        /// Windows check in the same parameter position. Because the flag is scaled by 3, true
        /// gives a = 694 and false gives 691.
        /// </summary>
        private static System.Collections.Generic.List<string> BLocalSignatureMetadataToken(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            string n = System.IO.Path.GetFileName(m);
            g = n;
            int o = (f ? 1 : 0) * (3) + 691;
            a = o;
            System.Collections.Generic.List<string> p = default;
            return p;
        }

        /// <summary>
        /// Starts a new, empty list in ap, replacing any earlier list rather than clearing it. It
        /// then tests the static TypeLibTypeAttributePEPlus on HasFlagCurrencyDecimalDigits: null
        /// gives a = 105 and non-null gives 106.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> StrongNameTokenFromPublicKeyNotApplicable(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd)
        {
            System.Collections.Generic.List<string> be = new System.Collections.Generic.List<string>();
            ap = be;
            int bh;
            if (GhostWriter.CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.TypeLibTypeAttributePEPlus == null)
                bh = 0;
            else
            {
                bh = 1;
            }

            int bf = bh * (1) + 105;
            a = bf;
            System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> bg = default;
            return bg;
        }

        /// <summary>
        /// Looks at entry z. aa records whether a value was supplied in i[z], while a comes from
        /// the IsOptional flag of f[z]: 244 when optional and 243 when required. i needs at least z
        /// + 1 items or the array index throws IndexOutOfRangeException; f likewise, or the list
        /// index throws ArgumentOutOfRangeException.
        /// </summary>
        private static void setControlDomainPolicygetEvidenceObject(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> f, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, GhostWriter.CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            bool al =  (i[z] != null );
            aa = al;
            int am = (f[z].IsOptional ? 1 : 0) * (1) + 243;
            a = am;
        }

        /// <summary>
        /// Converts one Python result m to a plain .NET object through Python.NET's AsManagedObject
        /// and writes it to output o of the Grasshopper data access n. l keeps the converted value,
        /// and b is set to 0.
        /// </summary>
        private static void getRNGToUpper(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, Python.Runtime.PyObject m, Grasshopper.Kernel.IGH_DataAccess n, int o)
        {
            object p = m.AsManagedObject(typeof(object));
            l = p;
            n.SetData(o, l);
            b = 0;
        }

        /// <summary>
        /// Calls EnsureScriptFiles on p first, then ParseScriptParams, and stores the parse result
        /// in p.CreatorsSecurityInfoMissingMethodException. After that, a becomes 457 if the Python
        /// engine is already initialized and 456 if not.
        /// </summary>
        private static void getSecurityContextSystemAlarmObject(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref Python.Runtime.Py.GILState g, ref object i, ref object j, ref Python.Runtime.PyModule k, ref Rhino.RhinoDoc l, ref Grasshopper.Kernel.GH_Document m, ref Python.Runtime.PyObject n, ref System.Exception o, GhostWriter.CodeIDEPythonComponent p)
        {
            p.EnsureScriptFiles();
            p.CreatorsSecurityInfoMissingMethodException = p.ParseScriptParams();
            int q = (Python.Runtime.PythonEngine.IsInitialized ? 1 : 0) * (1) + 456;
            a = q;
        }

        /// <summary>
        /// Uses the same pattern as StrongNameTokenFromPublicKeyNotApplicable, but on the static
        /// DesktopDirectorySparselyPopulatedArrayFragment of HasFlagCurrencyDecimalDigits. Null
        /// gives a = 108 and a set value gives 109. Nothing else changes.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> StartgetBinaryLength(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd)
        {
            int bg;
            if (GhostWriter.CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.DesktopDirectorySparselyPopulatedArrayFragment == null)
                bg = 0;
            else
            {
                bg = 1;
            }

            int be = bg * (1) + 108;
            a = be;
            System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> bf = default;
            return bf;
        }

        /// <summary>
        /// Opens a fresh list in e, the parameter position EventDescriptorTimeSpanStandardStyles
        /// appends to. It records in f whether the process runs on Windows, the flag
        /// BLocalSignatureMetadataToken later scales into its code. A null, empty or whitespace m
        /// gives a = 688, and any other text gives 689.
        /// </summary>
        private static System.Collections.Generic.List<string> PentityDeclMemberTypes(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            System.Collections.Generic.List<string> n = new System.Collections.Generic.List<string>();
            e = n;
            bool o = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
            f = o;
            int r;
            if (string.IsNullOrWhiteSpace(m))
                r = 0;
            else
            {
                r = 1;
            }

            int p = r * (1) + 688;
            a = p;
            System.Collections.Generic.List<string> q = default;
            return q;
        }

        /// <summary>
        /// Does no work on its inputs. It only sets b to 3 and c to 613 and returns null.
        /// </summary>
        private static string ToLowerInvariantUnauthenticatedPrincipal(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref System.IDisposable m)
        {
            b = 3;
            c = 613;
            string n = default;
            return n;
        }

        /// <summary>
        /// Releases the GIL handle in f that KeyCharTokenVirtualizationAllowed, with the same
        /// parameter list, acquires with Py.GIL(). Disposing a Python.NET GILState gives the lock
        /// back, so f must be non-null here. b becomes 6 and the result is always false.
        /// </summary>
        private static bool EndGetResponseGetRawCertData(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, GhostWriter.CodeIDEPythonComponent n)
        {
            ((System.IDisposable)f).Dispose();
            b = 6;
            bool o = default;
            return o;
        }

        /// <summary>
        /// Sets b to 4 and returns null; no list is built.
        /// </summary>
        private static System.Collections.Generic.List<string> BackgroundMaskInvalidPathChars(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 4;
            System.Collections.Generic.List<string> n = default;
            return n;
        }

        /// <summary>
        /// Tests whether a GIL handle is held in i: a non-null handle gives a = 355 and a null one
        /// gives 356.
        /// </summary>
        private static bool asyncWaiterRefresh(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, GhostWriter.CodeIDEPythonComponent x)
        {
            int aa;
            if (i != null)
                aa = 0;
            else
            {
                aa = 1;
            }

            int y = aa * (1) + 355;
            a = y;
            bool z = default;
            return z;
        }

        /// <summary>
        /// Derives the script's folder from GetScriptFilePath on m. Path.GetDirectoryName returns
        /// an empty string for a bare name such as main.py and null for a root such as C:\. Both
        /// count as blank and give a = 365, while C:\s\main.py gives C:\s and a = 364.
        /// </summary>
        private static string ByteLengthgetPkcs(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, GhostWriter.CodeIDEPythonComponent m)
        {
            string n = System.IO.Path.GetDirectoryName(m.GetScriptFilePath());
            e = n;
            int o = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * (1) + 364;
            a = o;
            string p = default;
            return p;
        }

        /// <summary>
        /// Applies the disposal check from DefineLocalVariablegetIconFile to enumerator p. s holds
        /// p when it implements IDisposable, giving a = 335, and holds null otherwise, giving 336.
        /// </summary>
        private static bool CharUnknownHighExecuteAssemblyByName(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, GhostWriter.CodeIDEPythonComponent x)
        {
            System.IDisposable y = (object)p as System.IDisposable;
            s = y;
            int ab;
            if (s != null)
                ab = 0;
            else
            {
                ab = 1;
            }

            int z = ab * (1) + 335;
            a = z;
            bool aa = default;
            return aa;
        }

        /// <summary>
        /// Sets b to 0 and returns null without touching the other parameters.
        /// </summary>
        private static string FromUnixTimeMillisecondsIsBitOperatingSystem(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Resets the int az to 0 and sets a to 190 unconditionally. The returned list is always
        /// default.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> SystemMaxDBCSCharSizeCondBranch(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd)
        {
            int be = 0;
            az = be;
            a = 190;
            System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> bf = default;
            return bf;
        }

        /// <summary>
        /// Only g is examined: null, empty or whitespace gives a = 783, and real text gives 782.
        /// The StringComparison e and the second string i are not used here.
        /// </summary>
        private static bool ResourceManagerStreamFoundgetCount(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string i)
        {
            int j = (string.IsNullOrWhiteSpace(g) ? 1 : 0) * (1) + 782;
            a = j;
            bool k = default;
            return k;
        }

        /// <summary>
        /// Checks that the runtime entry i names a Python DLL: a null or empty PythonDllPath gives
        /// a = 774, and a filled one gives 773. i itself must not be null.
        /// </summary>
        private static bool ToBooleanProgramFiles(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            int j = (string.IsNullOrEmpty(i.PythonDllPath) ? 1 : 0) * (1) + 773;
            a = j;
            bool k = default;
            return k;
        }

        /// <summary>
        /// Filters d through a predicate that is built once and cached in the static
        /// IFileAssociationEntrySid, so later calls reuse the same delegate. Duplicates are then
        /// removed with ordinal case-insensitive rules, and Distinct keeps the first spelling met.
        /// For example, C:\Py followed by c:\py collapses to C:\Py if the predicate keeps both. The
        /// result is a new list, and d itself is not changed.
        /// </summary>
        private static System.Collections.Generic.List<string> PlatformIDlpValue(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<string> d, ref string e, ref System.StringComparer f, GhostWriter.CodeIDEPythonComponent g)
        {
            System.StringComparer i = System.StringComparer.OrdinalIgnoreCase;
            f = i;
            System.Collections.Generic.List<string> l = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(System.Linq.Enumerable.Where(d,  (( GhostWriter.CodeIDEPythonComponent.getMemberlprgelemdescParam.IFileAssociationEntrySid ?? ( GhostWriter.CodeIDEPythonComponent.getMemberlprgelemdescParam.IFileAssociationEntrySid = new System.Func<string, bool>(GhostWriter.CodeIDEPythonComponent.getMemberlprgelemdescParam.SafeArraySubTypeEuropeanNumberSeparator.autoFlushCriticalHandleZeroOrMinusOneIsInvalid) ) ))), f));
            b = 0;
            return l;
        }

        /// <summary>
        /// Branches on n with the flag scaled by 2: a non-null n gives a = 754 and a null one gives
        /// 756. The other inputs, including q, r and s, are not read.
        /// </summary>
        private static GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo SourceExceptionDidNotExist(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            int v;
            if (n != null)
                v = 0;
            else
            {
                v = 1;
            }

            int t = v * (2) + 754;
            a = t;
            GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo u = default;
            return u;
        }

        /// <summary>
        /// Appends l to list e without checking for duplicates or null. It returns that same list
        /// instance, not a copy.
        /// </summary>
        private static System.Collections.Generic.List<string> EventDescriptorTimeSpanStandardStyles(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            e.Add(l);
            System.Collections.Generic.List<string> n = e;
            b = 0;
            return n;
        }

        /// <summary>
        /// Disposes the list enumerator k through its ref, so the caller's copy of the struct is
        /// the one disposed. b becomes 1 and null is returned.
        /// </summary>
        private static string SuccessfulAccessExport(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            k.Dispose();
            b = 1;
            string u = default;
            return u;
        }

        /// <summary>
        /// Tests the component's CosAssemblyCultureAttribute string. Null or empty gives a = 201,
        /// and any text, even whitespace, gives 200.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> setXmlNameSpaceUnauthenticatedPrincipal(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd)
        {
            int be = (string.IsNullOrEmpty(bd.CosAssemblyCultureAttribute) ? 1 : 0) * (1) + 200;
            a = be;
            System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> bf = default;
            return bf;
        }

        /// <summary>
        /// Keeps in g the first entry of e that d.StartListeningAddHost accepts; an empty list or
        /// no match leaves g null. A match gives a = 573 and no match gives 574. d must be
        /// non-null, because binding the method group to a null instance throws.
        /// </summary>
        private static GhostWriter.CodeIDEPythonComponent.InvalidOperationNoValueSurname SUPPORTEDDisplayName(ref int a, ref int b, ref int c, ref GhostWriter.CodeIDEPythonComponent.PinnedBufferMemoryStreamXDQ d, ref System.Collections.Generic.List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo g, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo i, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, GhostWriter.CodeIDEPythonComponent.StartDocumentHashProperty l, GhostWriter.CodeIDEPythonComponent m)
        {
            GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo n = System.Linq.Enumerable.FirstOrDefault(e,  new System.Func<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo, bool>(d.StartListeningAddHost));
            g = n;
            int q;
            if (g != null)
                q = 0;
            else
            {
                q = 1;
            }

            int o = q * (1) + 573;
            a = o;
            GhostWriter.CodeIDEPythonComponent.InvalidOperationNoValueSurname p = default;
            return p;
        }

        /// <summary>
        /// Copies the PythonExe of pyRuntimeInfo into pyExePath. Both are used unqualified from a
        /// static method, so they are static fields shared across instances. pyRuntimeInfo must be
        /// set before this runs, and b becomes 0.
        /// </summary>
        private static void CDSCollectionETWBCLProviderDirectoryInfoResultHandler(ref int a, ref int b, ref int c, ref GhostWriter.CodeIDEPythonComponent.InvalidOperationNoValueSurname d, ref object e, GhostWriter.CodeIDEPythonComponent f)
        {
            pyExePath = pyRuntimeInfo.PythonExe;
            b = 0;
        }

        /// <summary>
        /// Hands back the task stored in g, such as the one CurrentUICultureCallConvThiscall
        /// starts, with b set to 0. A null g is returned as it is.
        /// </summary>
        private static System.Threading.Tasks.Task TotalFreeSpacesetOpcode(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, GhostWriter.CodeIDEPythonComponent i)
        {
            System.Threading.Tasks.Task j = g;
            b = 0;
            return j;
        }

        /// <summary>
        /// Passes g and u to ConvertElementgetEnforceLegacyJapaneseDateParsing, then advances
        /// enumerator n. The code comes straight from MoveNext: another element gives a = 322 (349
        /// - 27), and exhaustion gives 349. Because MoveNext is itself the test, running this step
        /// twice skips an element.
        /// </summary>
        private static bool rangeSizeUntrusted(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, GhostWriter.CodeIDEPythonComponent x)
        {
            ConvertElementgetEnforceLegacyJapaneseDateParsing(g, u);
            int y = (n.MoveNext() ? 1 : 0) * (-27) + 349;
            a = y;
            bool z = default;
            return z;
        }

        /// <summary>
        /// Reads the current element of u into at, which is valid only after MoveNext on u has
        /// returned true. It then tests the static PathAbort: null gives a = 137 and a set value
        /// gives 138.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> IsNullTokenUserNameSpace(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd)
        {
            object be = u.Current;
            at = be;
            int bh;
            if (GhostWriter.CodeIDEPythonComponent.HasFlagCurrencyDecimalDigits.PathAbort == null)
                bh = 0;
            else
            {
                bh = 1;
            }

            int bf = bh * (1) + 137;
            a = bf;
            System.Collections.Generic.List<GhostWriter.Properties.IClosableToIDisposableAdapterCompareTo.SignalRequireParenthesis> bg = default;
            return bg;
        }

        /// <summary>
        /// Sets b to 0 and returns null; d is left as it was.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> MetadataSectionManifestFlagsOriginalException(ref int a, ref int b, ref int c, ref System.Collections.Generic.Dictionary<string, object> d, ref object e)
        {
            b = 0;
            return null;
        }

        /// <summary>
        /// Acquires the Python GIL with Py.GIL() and keeps the handle in f. The lock stays held on
        /// this thread until f is disposed, as EndGetResponseGetRawCertData does. a is set to 404
        /// unconditionally.
        /// </summary>
        private static bool KeyCharTokenVirtualizationAllowed(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, GhostWriter.CodeIDEPythonComponent n)
        {
            Python.Runtime.Py.GILState o = Python.Runtime.Py.GIL();
            f = o;
            a = 404;
            bool p = default;
            return p;
        }

        /// <summary>
        /// Peels one wrapper off exception k per call by replacing k with its InnerException. If
        /// the new k still wraps another exception, a becomes 217; otherwise it becomes 219. For
        /// example, with an AggregateException wrapping a TargetInvocationException wrapping a
        /// PythonException, the first call leaves the TargetInvocationException and 217, and the
        /// next leaves the PythonException and 219. On entry k must have an inner exception, or k
        /// turns null and the test throws NullReferenceException.
        /// </summary>
        private static void MulOvfUnSetMinThreads(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, GhostWriter.CodeIDEPythonComponent m)
        {
            System.Exception n = k.InnerException;
            k = n;
            int p;
            if (k.InnerException == null)
                p = 0;
            else
            {
                p = 1;
            }

            int o = p * (-2) + 219;
            a = o;
        }

        /// <summary>
        /// Sets b to 5 and returns false.
        /// </summary>
        private static bool getCurrencyGroupSeparatorUTFByteArray(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, GhostWriter.CodeIDEPythonComponent x)
        {
            b = 5;
            bool y = default;
            return y;
        }

        /// <summary>
        /// Takes the current path from the list enumerator k into l and checks the folder on disk,
        /// with the flag scaled by 22. An existing directory gives a = 632, and a missing one gives
        /// 654. A null or empty l counts as missing.
        /// </summary>
        private static string getAppDomainManagerAssemblyIDispatchImplAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t)
        {
            string u = k.Current;
            l = u;
            int x;
            if (System.IO.Directory.Exists(l))
                x = 0;
            else
            {
                x = 1;
            }

            int v = x * (22) + 632;
            a = v;
            string w = default;
            return w;
        }

        /// <summary>
        /// Sets b to 4 and returns false. The Python objects and preview arguments passed in are
        /// not read.
        /// </summary>
        private static bool PublicKeyTokenAssemblyReferenceDependentAssemblyResourceFallbackCulture(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, GhostWriter.CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
        {
            b = 4;
            bool m = default;
            return m;
        }
    };
}
