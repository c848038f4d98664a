/*
 * Holds single steps of the Python script component's work. The steps read a script file and take
 * the Python interpreter lock, pair the values a Python call returns with a list of entries,
 * locate a Python runtime file and require version 3.7 or newer, and collect an external process's
 * error output with a 60-second wait. Others trim dotted names down to the part before the first
 * dot and add them to a set, and dispose the component's cached Python objects. Each step works
 * only on locals passed by reference and on component fields, and most of them return a default
 * value. Every step writes an integer code into a, b or c for its caller to act on, so a step's
 * effect is the values it leaves in those parameters and fields.
 */
using Grasshopper;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Python.Runtime;
using System.Text.Json;
using System.Collections;
using Grasshopper.Kernel.Parameters;
using Grasshopper.GUI;
using Grasshopper.GUI.Script;
using GH_IO.Serialization;
using System.Runtime.CompilerServices;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reads the whole file whose path is in e into f, creates an empty set in g, acquires the
        /// Python GIL and keeps its state in i, then writes 319 into a. The bool result is always
        /// false, so callers read the outcome only through the ref parameters.
        /// </summary>
        private static bool LastCalledTypePoprefpopipopref(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            // File.ReadAllText loads the entire file in one call and throws if the path in e is
            // missing or unreadable, so g and i are not set in that case.
            string text = System.IO.File.ReadAllText(e);
            f = text;
            // StringComparer.Ordinal makes membership case-sensitive and culture-independent, so
            // "Mod" and "mod" would be kept as two separate entries.
            System.Collections.Generic.HashSet<string> hashSet = new System.Collections.Generic.HashSet<string>((System.Collections.Generic.IEqualityComparer<string>)System.StringComparer.Ordinal);
            g = hashSet;
            // Py.GIL blocks until this thread owns the interpreter lock. The lock stays held after
            // this method returns and is released only when the GILState kept in i is disposed, so
            // that object must be disposed on every later path.
            Python.Runtime.Py.GILState gILState = Python.Runtime.Py.GIL();
            i = gILState;
            a = 319;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Wraps the Python result in ac as a tuple in ad and works out how many of its items can
        /// be paired with entries of the list g. It then sets the running index af to 0 and writes
        /// 263 into a.
        /// </summary>
        private static void ToIntInstanceMethodOnly(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            Python.Runtime.PyTuple pyTuple = new Python.Runtime.PyTuple(ac);
            ad = pyTuple;
            // The count is the smaller of the two lengths, so surplus items on either side are
            // ignored. For example, a tuple of 3 values and 2 entries in g give ae = 2, and an
            // empty tuple gives 0.
            int num = System.Math.Min((int)((Python.Runtime.PyObject)ad).Length(), g.Count);
            ae = num;
            // af starts at 0 as the shared index into both the tuple and g and stays below ae.
            int num2 = 0;
            af = num2;
            a = 263;
        }
        /// <summary>
        /// Joins the runtime record's PythonLib folder with its VersionDll name into n, then tests
        /// whether the file at m exists and records the answer in a. The returned PyRuntimeInfo is
        /// always the default value.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo getFieldTypegetSubcategory(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            string path = System.IO.Path.Combine(l.PythonLib, l.VersionDll);
            n = path;
            int num;
            // An existing file gives num 0 and a = 753, and a missing file gives num 1 and a =
            // 754.
            if (System.IO.File.Exists(m)) num = 0; else
            {
                num = 1;
            }
            int num2 = num * 1 + 753;
            a = num2;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Writes 5 into b and 601 into c and returns null. Every other parameter is left as it
        /// was.
        /// </summary>
        private static string OptionUnpack(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref IntPtr g, ref string i, ref string j, ref object k, ref string l)
        {
            b = 5;
            c = 601;
            string result = default;
            return result;
        }

        /// <summary>
        /// Advances the enumerator n by one step and encodes whether an item was found. A true
        /// MoveNext gives 1*-27+352 = 325 and the end of the sequence gives 352. The current item
        /// itself is not read here.
        /// </summary>
        private static bool PEFileEvidenceFactoryEnumerateFiles(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            int num = (n.MoveNext() ? 1 : 0) * -27 + 352;
            a = num;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Writes 714 into a and returns null without touching the list e or the enumerator j.
        /// </summary>
        private static System.Collections.Generic.List<string> GacNextDouble(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            a = 714;
            System.Collections.Generic.List<string> result = default;
            return result;
        }

        private static void ServicePackGetPathList(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            // This disposes the two cached Python objects in order, clearing the first one's field
            // once it is disposed. If either is null, the method stops with state 456 or 457 before
            // the remaining fields are cleared, so cleanup can resume from there.
            Python.Runtime.PyObject dangerousReleaseNotifyEvent = d.DangerousReleaseNotifyEvent;
            if ((object)dangerousReleaseNotifyEvent == null)
            {
                a = 456;
                return;
            }

            dangerousReleaseNotifyEvent.Dispose();
            d.DangerousReleaseNotifyEvent = null;
            Python.Runtime.PyObject securityDocumentElementgetXmlElementName = d.SecurityDocumentElementgetXmlElementName;
            if ((object)securityDocumentElementgetXmlElementName == null)
            {
                a = 457;
                return;
            }

            securityDocumentElementgetXmlElementName.Dispose();
            // The remaining fields are set to null only after both objects are disposed, so a later
            // pass never disposes the same object twice.
            d.SearchForChildByTagGetCustomAttributesData = null;
            // This field was already cleared right after its object was disposed, so assigning
            // null again here changes nothing.
            d.DangerousReleaseNotifyEvent = null;
            d.SecurityDocumentElementgetXmlElementName = null;
            b = 0;
        }

        /// <summary>
        /// Classifies the string g. Null, empty or whitespace-only text gives 1*1+783 = 784 in a,
        /// and any other text gives 783. The StringComparison e and the flag f are not used in this
        /// step.
        /// </summary>
        private static bool CModReqdPrimaryInteropAssemblyAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string i)
        {
            int num = (string.IsNullOrWhiteSpace(g) ? 1 : 0) * 1 + 783;
            a = num;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns the list e as the result and sets b to 0. No copy is made, so the caller gets
        /// the same list instance back.
        /// </summary>
        private static System.Collections.Generic.List<string> OverideEventProviderCgtUn(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            System.Collections.Generic.List<string> result = e;
            b = 0;
            return result;
        }

        /// <summary>
        /// Disposes the three cached Python objects one after another. A null in any of them stops
        /// the walk early with 455, 456 or 457 in a, and the objects after it are left untouched.
        /// </summary>
        private static void RefanytypeUseNonExportableKey(ref int a, ref int b, ref int c, CodeIDEPythonComponent d)
        {
            Python.Runtime.PyObject searchForChildByTagGetCustomAttributesData = d.SearchForChildByTagGetCustomAttributesData;
            if ((object)searchForChildByTagGetCustomAttributesData == null)
            {
                a = 455;
                return;
            }

            // After this Dispose, the SearchForChildByTagGetCustomAttributesData field still
            // points to the disposed object. It is cleared only once the other two objects have
            // also been disposed.
            searchForChildByTagGetCustomAttributesData.Dispose();
            Python.Runtime.PyObject dangerousReleaseNotifyEvent = d.DangerousReleaseNotifyEvent;
            if ((object)dangerousReleaseNotifyEvent == null)
            {
                a = 456;
                return;
            }

            dangerousReleaseNotifyEvent.Dispose();
            d.DangerousReleaseNotifyEvent = null;
            Python.Runtime.PyObject securityDocumentElementgetXmlElementName = d.SecurityDocumentElementgetXmlElementName;
            if ((object)securityDocumentElementgetXmlElementName == null)
            {
                a = 457;
                return;
            }

            securityDocumentElementgetXmlElementName.Dispose();
            // The remaining fields are cleared together once all three are disposed. b = 0 then
            // signals completion.
            d.SearchForChildByTagGetCustomAttributesData = null;
            d.DangerousReleaseNotifyEvent = null;
            d.SecurityDocumentElementgetXmlElementName = null;
            b = 0;
        }

        /// <summary>
        /// Collects the output of the process g. It starts reads of both pipes, waits up to 60
        /// seconds, keeps the standard error text in k and writes 377 into a if the process exited
        /// in time, or 376 if it did not. The returned string is always null.
        /// </summary>
        private static string MonitoringSurvivedProcessMemorySizeIsFieldDef(ref int a, ref int b, ref int c, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> i, ref System.Threading.Tasks.Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
        {
            // Both streams are read asynchronously before WaitForExit is called. If nothing
            // drained a pipe, a child that fills that pipe's buffer would block, and the wait
            // would run until its timeout.
            Task<string> readTask = g.StandardOutput.ReadToEndAsync();
            i = readTask;
            Task<string> readErrTask = g.StandardError.ReadToEndAsync();
            j = readErrTask;
            // 60000 ms is a 60-second limit. WaitForExit returns false when the limit passes while
            // the process is still running.
            bool flag = g.WaitForExit(60000);
            if (!flag)
            {
                // Only a process that timed out is passed to
                // ReflectionTypeInfoObjectDisposedRegKeyClosed, and this happens before the output
                // tasks are awaited.
                ReflectionTypeInfoObjectDisposedRegKeyClosed(g);
            }

            // Result blocks until standard output reaches the end of the stream. That text is
            // discarded, and only the error text is kept.
            _ = (string)i.Result;
            string text = (string)j.Result;
            k = text;
            // An exit within the limit gives 1*1+376 = 377, and a timeout gives 376.
            int num = (flag ? 1 : 0) * 1 + 376;
            a = num;
            string result = default;
            return result;
        }

        /// <summary>
        /// Checks whether CategorySubstringEquals on d is null. Null gives 572 in a and any other
        /// value gives 573. The list e and the runtime records are not changed here.
        /// </summary>
        private static CodeIDEPythonComponent.MoveDXDSN ResetAccessRulereadPos(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.GetRootObjectFilterOffset d, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> e, ref object f, ref CodeIDEPythonComponent.PyRuntimeInfo g, ref CodeIDEPythonComponent.PyRuntimeInfo i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent.MaxSizegetIsIn l, CodeIDEPythonComponent m)
        {
            int num;
            if (d.CategorySubstringEquals == null) num = 0; else
            {
                num = 1;
            }
            int num2 = num * 1 + 572;
            a = num2;
            CodeIDEPythonComponent.MoveDXDSN result = default;
            return result;
        }

        /// <summary>
        /// Writes 3 into b and returns null. No process, regex or enumerator is touched.
        /// </summary>
        private static string AllocationExceededPtrToStringAuto(ref int a, ref int b, ref int c, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref System.IDisposable p)
        {
            b = 3;
            string result = default;
            return result;
        }

        /// <summary>
        /// Tests whether the file whose path is in n exists. A present file gives 756 in a and a
        /// missing one gives 757. The returned PyRuntimeInfo is the default value.
        /// </summary>
        private static CodeIDEPythonComponent.PyRuntimeInfo SafeArrayRankMismatchExceptionIInternalMessage(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo l, ref string m, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
        {
            int num;
            if (System.IO.File.Exists(n)) num = 0; else
            {
                num = 1;
            }
            int num2 = num * 1 + 756;
            a = num2;
            CodeIDEPythonComponent.PyRuntimeInfo result = default;
            return result;
        }

        /// <summary>
        /// Writes 714's neighbour code 734 into a and returns null. No list, set or enumerator is
        /// read.
        /// </summary>
        private static System.Collections.Generic.List<string> CustomMarshalerIsLong(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
        {
            a = 734;
            System.Collections.Generic.List<string> result = default;
            return result;
        }

        /// <summary>
        /// Asks Python.NET to convert the Python object g into a managed BoundingBox and keeps the
        /// converted value in i.
        /// </summary>
        private static bool UsedSizeLocked(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
        {
            object value = g.AsManagedObject(typeof(BoundingBox));
            i = value;
            int num;
            // A type test is used instead of a cast, so a result that is null or of another type
            // leads to 410 rather than an exception. A real BoundingBox gives 409.
            if (i is BoundingBox) num = 0; else
            {
                num = 1;
            }
            int num2 = num * 1 + 409;
            a = num2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Starts the task returned by MatchAnyKeywordIMessage on s, keeps it in k and checks it
        /// without awaiting it.
        /// </summary>
        private static bool ExplicitgetDomainIdentity(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MaxSizegetIsIn g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref RhinoDoc o, ref GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            Task task = s.MatchAnyKeywordIMessage();
            k = task;
            int num;
            // A task that has already completed gives 488 in a, and one still running gives
            // 1*5+488 = 493.
            if (k.IsCompleted) num = 0; else
            {
                num = 1;
            }
            int num2 = num * 5 + 488;
            a = num2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Parses PythonVersion from i into e. Version.TryParse accepts two to four dot-separated
        /// numbers, so "3.11.4" parses, while "3.11.4rc1" fails and leaves e null. Success gives
        /// 767 and failure gives 1*2+767 = 769.
        /// </summary>
        private static bool ModuleVersionIdIsTerminating(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            int num;
            if (System.Version.TryParse(i.PythonVersion, out e)) num = 0; else
            {
                num = 1;
            }
            int num2 = num * 2 + 767;
            a = num2;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Writes 5 into b and 497 into c and returns false. None of the reader, task or document
        /// parameters are used.
        /// </summary>
        private static bool ModeGetPathRoot(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MaxSizegetIsIn g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref RhinoDoc o, ref GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            b = 5;
            c = 497;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Trims surrounding whitespace from e and stores the index of its first dot in d.
        /// </summary>
        private static void ASSEMBLYFLAGSSAFEREFLECTIONgetIsMemberRef(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            string text = e.Trim();
            e = text;
            int num = e.IndexOf('.');
            d = num;
            // When a dot follows at least one character (d > 0), the expression is 0*-1*1+310 =
            // 310. When there is no dot (d = -1) or the dot is first (d = 0), it is (0-1)*-1*1+310
            // = 311. For example, " numpy.linalg " trims to "numpy.linalg", so d = 5 and a = 310.
            int num2 = ((d > 0 ? 1 : 0) + -1) * -1 * 1 + 310;
            a = num2;
        }

        /// <summary>
        /// Disposes y, writes 3 into b and returns null. y has to be non-null here, or the call
        /// throws.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> setMessagePinDeployment(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = 3;
            System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result = default;
            return result;
        }

        /// <summary>
        /// Tests the static field PrecannedResourceCMSFILEFLAG.BuildgetNativeCalendarName. Null
        /// gives 73 in a and a set value gives 74. No instance state is read.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> setCursorVisibleByteCapacity(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int num;
            if (CodeIDEPythonComponent.PrecannedResourceCMSFILEFLAG.BuildgetNativeCalendarName == null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 1 + 73;
            a = num2;
            System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result = default;
            return result;
        }

        /// <summary>
        /// Returns the object already held in d and sets b to 0. The module e and the name f are
        /// not consulted in this step.
        /// </summary>
        private static Python.Runtime.PyObject getIdentityReferenceGetAwaiter(ref int a, ref int b, ref int c, ref Python.Runtime.PyObject d, PyModule e, string f)
        {
            Python.Runtime.PyObject result = d;
            b = 0;
            return result;
        }

        /// <summary>
        /// Advances ax by one step. Finding an item gives 1*-4+176 = 172, and reaching the end
        /// gives 176.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> EnumAssemblyInstallReferenceFlagsGetRealProxy(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int num = (ax.MoveNext() ? 1 : 0) * -4 + 176;
            a = num;
            System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result = default;
            return result;
        }

        /// <summary>
        /// Writes 296 into a and nothing else. The Python object m, the data access n and the index
        /// o are unused here.
        /// </summary>
        private static void thisgetTraceLevel(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> i, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o)
        {
            a = 296;
        }

        /// <summary>
        /// Writes 1 into b and 725 into c and returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> ConfigTreeParserDestroyStructure(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            b = 1;
            c = 725;
            System.Collections.Generic.List<string> result = default;
            return result;
        }

        /// <summary>
        /// Returns false and sets b to 0 without storing k. DebuggerBrowsableStateDuplicate is the
        /// matching step that stores k and returns true.
        /// </summary>
        private static bool setAsyncResultInitializationFlags(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
        {
            bool result = false;
            b = 0;
            return result;
        }

        /// <summary>
        /// Advances u by one step. Finding an item gives 1*-27+184 = 157, and the end of the
        /// sequence gives 184.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> TrimEndIsSurrogatePair(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            int num = (u.MoveNext() ? 1 : 0) * -27 + 184;
            a = num;
            System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result = default;
            return result;
        }

        /// <summary>
        /// Cuts e down to the text before the dot at index d. Continuing the example,
        /// "numpy.linalg" with d = 5 becomes "numpy".
        /// </summary>
        private static void CheckSubTreeWritePermissionGetMemberRefProps(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            // Substring(0, d) requires d to be between 0 and the string length. With d = -1 it
            // throws ArgumentOutOfRangeException, so this step fits only the case where a dot was
            // found.
            string text = e.Substring(0, d);
            e = text;
            // An empty or whitespace-only prefix, such as the one left by ".x", gives 313. Any
            // other prefix gives 312.
            int num = (string.IsNullOrWhiteSpace(e) ? 1 : 0) * 1 + 312;
            a = num;
        }

        /// <summary>
        /// HashSet.Add does nothing and returns false when the value is already present, so a name
        /// seen several times is stored once.
        /// </summary>
        private static void getTargetTypeNameResourceTypeResourcesDependency(ref int a, ref int b, ref int c, ref int d, ref string e, System.Collections.Generic.HashSet<string> f)
        {
            f.Add(e);
            b = 0;
        }

        /// <summary>
        /// Writes 3 into b and returns null. None of the collections or regex state is read.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> GetMonthGUIDSXSINSTALLREFERENCESCHEMEOPAQUESTRING(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            b = 3;
            System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result = default;
            return result;
        }

        /// <summary>
        /// Reads HasExited on the process e. A process that has ended gives 304 and one still
        /// running gives 303.
        /// </summary>
        private static void setParentWindowHandlesetTypeName(ref int a, ref int b, ref int c, System.Exception d, Process e)
        {
            int num = (e.HasExited ? 1 : 0) * 1 + 303;
            a = num;
        }

        /// <summary>
        /// Disposes y, writes 3 into b and returns null, like setMessagePinDeployment.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> HomeBuildNumber(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
        {
            y.Dispose();
            b = 3;
            System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> result = default;
            return result;
        }

        /// <summary>
        /// Clears the component field GetRandomizedEqualityComparerGetSrcItfType on s and writes
        /// 476 into a. The returned bool is false.
        /// </summary>
        private static bool ConstructionExceptionIFileEntry(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.MaxSizegetIsIn g, ref System.Version i, ref int j, ref System.Threading.Tasks.Task k, ref System.Runtime.CompilerServices.TaskAwaiter l, ref Python.Runtime.Py.GILState m, ref Python.Runtime.PyModule n, ref RhinoDoc o, ref GH_Document p, ref Python.Runtime.PyObject q, ref System.Exception r, CodeIDEPythonComponent s, GH_IReader t)
        {
            s.GetRandomizedEqualityComparerGetSrcItfType = null;
            a = 476;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Tests the same field on f. A set field gives 556, and null gives 1*2+556 = 558.
        /// </summary>
        private static void GetOpaqueCalli(ref int a, ref int b, ref int c, ref CodeIDEPythonComponent.MoveDXDSN d, ref object e, CodeIDEPythonComponent f)
        {
            int num;
            if (f.GetRandomizedEqualityComparerGetSrcItfType != null)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            int num2 = num * 2 + 556;
            a = num2;
        }

        /// <summary>
        /// Calls UpdateCacheScriptObject, then calls the Python object held in CriticalgetHasInfo
        /// with the positional tuple ab and the keyword dict y, and keeps the result in ac.
        /// </summary>
        private static void HebrewCalendargetDeploymentProviderCodebase(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> f, ref System.Collections.Generic.List<System.Runtime.CompilerServices.BneUnSetMethodSourceRange.BindDefinitionsSeparatorTokenMask> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
        {
            aj.UpdateCacheScriptObject();
            Python.Runtime.PyObject pyObject = ((Python.Runtime.PyObject)aj.CriticalgetHasInfo).Invoke(ab, y);
            ac = pyObject;
            // With more than one entry in g, the expression is 0*-1*10+255 = 255. With 0 or 1
            // entries it is (0-1)*-1*10+255 = 265.
            int num = ((g.Count > 1 ? 1 : 0) + -1) * -1 * 10 + 255;
            a = num;
        }

        /// <summary>
        /// Writes 3 into b and 360 into c and returns false.
        /// </summary>
        private static bool ToUpperDefineVersionInfoResource(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
        {
            b = 3;
            c = 360;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Stores the string k in the component field GetMillisecondsIteratorToEnumeratorAdapter,
        /// then returns true with b set to 0.
        /// </summary>
        private static bool DebuggerBrowsableStateDuplicate(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, CodeIDEPythonComponent l)
        {
            l.GetMillisecondsIteratorToEnumeratorAdapter = k;
            bool result = true;
            b = 0;
            return result;
        }

        private static bool QueueUserWorkItemIChannelReceiverHook(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, CodeIDEPythonComponent.PyRuntimeInfo i)
        {
            // Version compares its parts as numbers, so 3.10 counts as newer than 3.7. Version
            // 3.6.9 gives 1*1+768 = 769 in a, while 3.7 and later, such as 3.11, give 768.
            int num = (e < new System.Version(3, 7) ? 1 : 0) * 1 + 768;
            a = num;
            bool result = default;
            return result;
        }

        /// <summary>
        /// Returns the list e as the result and sets b to 0, the same as OverideEventProviderCgtUn.
        /// </summary>
        private static System.Collections.Generic.List<string> ImpersonateFUNCFLAGFUIDEFAULT(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
        {
            System.Collections.Generic.List<string> result = e;
            b = 0;
            return result;
        }
    }
}
