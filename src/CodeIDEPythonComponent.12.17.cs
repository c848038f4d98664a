using Grasshopper.GUI.Canvas;
using Grasshopper.Kernel;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using GH_IO.Serialization;
using GhostWriter.src;
using Python.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
        // Security: the steps of this copy's component methods name members and types that no file
        // declares, so they are not built.
#if REPEATS_LEFT_OUT
        /// <summary>
        /// Step helper for a dispatch loop: it only sets the next block and key (4 and 299) and
        /// leaves state alone, so the caller's loop must read block and key after it returns.
        /// </summary>
        private static void getXmlElementNameStackBuilderSink(ref int state, ref int block, ref int key, Exception error, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator j, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) {
            block = 4;
            key = 299;
        }

        /// <summary>
        /// Step helper that records a file name as the found path. The caller reads the result
        /// through the foundPath ref; the return value is always the default null string.
        /// </summary>
        private static string vtGetEtwSession(ref int state, ref int block, ref int key, Exception error, ref Process process, ref object f, ref Regex g, ref IEnumerator i, ref string fileName, ref string k, ref string foundPath, ref IDisposable m) {
            // The name is copied to a local first, so foundPath gets the value fileName held at
            // entry.
            string path = fileName;
            foundPath = path;
            // Block 5 and key 621 pick the caller's next step. They must match the dispatcher's
            // table, so renumbering either side breaks the flow.
            block = 5;
            key = 621;
            return default(string);
        }

        /// <summary>
        /// Only moves to block 3 and always returns null. Every other ref parameter is untouched.
        /// </summary>
        private static string SaltRuntimeReflectionExtensions(ref int state, ref int block, ref int key, Exception error, ref Process e, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
            block = 3;
            return default(string);
        }

        /// <summary>
        /// Picks the next state from whether the file at path exists: state 30 when it exists, 29
        /// when it does not.
        /// </summary>
        private static void setFormatterAlgorithmgetWasUsed(ref int state, ref int block, ref int key, ref object d, ref string e, ref string f, ref string path, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, CodeIDEPythonComponent z) {
            // File.Exists returns false, not an exception, for null, empty or inaccessible paths,
            // so all of those lead to state 29.
            int next = (File.Exists(path) ? 1 : 0) + 29;
            state = next;
        }

        /// <summary>
        /// Branches on whether any Python runtimes were found: state 47 for an empty list, 48
        /// otherwise. runtimes must not be null, or Count throws.
        /// </summary>
        private static void ReadLineAsyncInternaldLocalDataStoreElement(ref int state, ref int block, ref int key, Exception error, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> runtimes, ref ToolStripMenuItem i, ref ToolStripMenuItem j, ref List<PyRuntimeInfo>.Enumerator k, ref PyRuntimeInfo l, ref GetInteropTypeFromXmlElementsetAsDate m, CodeIDEPythonComponent n, ToolStripDropDown o) {
            int next = (runtimes.Count == 0 ? 0 : 1) + 47;
            state = next;
        }

        /// <summary>
        /// Joins the collected names into one string, sorted so the text does not depend on HashSet
        /// order.
        /// </summary>
        private static bool CurrentlyExecutingTaskCountModifierLetter(ref int state, ref int block, ref int key, Exception error, ref string e, ref string f, ref HashSet<string> names, ref Py.GILState i, ref object separatorSlot, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool joined, ref string text, CodeIDEPythonComponent x) {
            // The single-character separator is built at runtime and kept in separatorSlot, so the
            // caller can reach the same array.
            char[] separator = new char[1];
            separatorSlot = separator;
            separator[0] = (char)(73 ^ 67);
            // The ordinal comparer makes the sort culture-independent, so the same names always
            // give the same text. An empty set gives an empty string.
            text = string.Join(new string(separator), names.OrderBy(ASSEMBLYFLAGSTOKENMASKEtwManifestEventFormat.SecurityRuleSetAllowReversePInvokeCallsAttribute.HideSchedulerIManifestInformation, StringComparer.Ordinal));
            // joined tells the caller the text is ready. The bool return value is always false and
            // carries no result.
            joined = true;
            block = 4;
            key = 362;
            return false;
        }

        /// <summary>
        /// Only moves to block 3 and key 188. It always returns null, so callers must not treat the
        /// return as the collected list.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> ByteTokenEncodingThreadLocal(ref int state, ref int block, ref int key, Exception error, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            block = 3;
            key = 188;
            return null;
        }

        /// <summary>
        /// Adds one name to the shared set. A name already present is dropped silently, so the set
        /// keeps each name once.
        /// </summary>
        private static void ExcludeMdFieldInfo(ref int state, ref int block, ref int key, ref int d, ref string name, HashSet<string> names) {
            names.Add(name);
            block = 0;
        }

        /// <summary>
        /// Records whether input slot index received a value, then branches on whether that input
        /// is optional: state 247 for optional, 246 for required.
        /// </summary>
        private static void IsVerifiedCaptureOptions(ref int state, ref int block, ref int key, Exception error, ref object e, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> inputs, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] values, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int index, ref bool hasValue, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) {
            // A null entry in values marks a missing input. values and inputs must both have an
            // entry at index.
            bool present = values[index] != null;
            hasValue = present;
            int next = (inputs[index].IsOptional ? 1 : 0) + 246;
            state = next;
        }

        /// <summary>
        /// Marshals the refresh onto Rhino's UI thread, because Windows Forms controls must only be
        /// touched from the thread that created them.
        /// </summary>
        private static void AreAuditRulesCanonicalVTUSERDEFINED(ref int state, ref int block, ref int key, CodeIDEPythonComponent component) {
            RhinoApp.InvokeOnUiThread(new Action(component.getUnmappedIdentitiespAttributeV));
            block = 0;
        }

        /// <summary>
        /// Reads the current line of the parsed text, then branches on whether any entries were
        /// found: state 190 when found is not empty, 192 when it is.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> NativeNationalASSEMBLYFLAGS(ref int state, ref int block, ref int key, Exception error, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> found, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> lines, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int lineIndex, ref string line, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            // lineIndex must be inside lines, or the indexer throws ArgumentOutOfRangeException.
            string current = lines[lineIndex];
            line = current;
            // The multiply by 2 skips a state. For example, an empty found gives 1 * 2 + 190 =
            // 192, and a non-empty one gives 190.
            int next = (found.Count > 0 ? 0 : 1) * 2 + 190;
            state = next;
            return null;
        }

        /// <summary>
        /// Ends the block (block 0) and always returns false.
        /// </summary>
        private static bool FUNCFLAGFDEFAULTBINDFormatter(ref int state, ref int block, ref int key, Exception error, ref string e, ref object f, ref HashSet<string> g, ref MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent n) {
            block = 0;
            return false;
        }

        /// <summary>
        /// Branches on whether the static getResolverAddToken is set: state 148 when it is null,
        /// 149 otherwise.
        /// </summary>
        private static List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> CrossThreadDependencyNotificationgetRenewalTime(ref int state, ref int block, ref int key, Exception error, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex t, ref IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string, string)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
            int next = (StrongNameKeyInstallChangeExtension.getResolverAddToken == null ? 0 : 1) + 148;
            state = next;
            return null;
        }

        /// <summary>
        /// Branches on whether rhinoPyPath is set: state 544 when it is null, 545 otherwise.
        /// </summary>
        private static void TimeSpanTokenizerAddNonscalar(ref int state, ref int block, ref int key, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator d, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g) {
            int next = (rhinoPyPath is null ? 0 : 1) + 544;
            state = next;
        }

        /// <summary>
        /// Only moves to block 5 and key 495. It always returns false.
        /// </summary>
        private static bool GetSystemTimeZonesDllImportAttribute(ref int state, ref int block, ref int key, Exception error, ref object e, ref byte[] f, ref UnmanagedTypeCODEBASEURL g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState m, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t) {
            block = 5;
            key = 495;
            return false;
        }

        /// <summary>
        /// Jumps straight to state 643 and always returns null.
        /// </summary>
        private static string AlgorithmIdResolveNamespace(ref int state, ref int block, ref int key, Exception error, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
            state = 643;
            return null;
        }

        /// <summary>
        /// Ends the current block. Nothing else changes.
        /// </summary>
        private static void LoaderOptimizationAttributereserved(ref int state, ref int block, ref int key, Exception error, ref object e, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) {
            block = 0;
        }

        /// <summary>
        /// Refreshes the cached script object before the call, so the invoke below runs the current
        /// script and not a stale one.
        /// </summary>
        private static void RootDirectoryGetCOMIUnknown(ref int state, ref int block, ref int key, Exception error, ref object e, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> outputs, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict keywordArgs, ref int z, ref bool aa, ref PyTuple args, ref PyObject result, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess ak) {
            component.UpdateCacheScriptObject();
            // Calls the cached Python callable with positional args and keyword arguments. A
            // Python error comes back as PythonException, so the caller must hold the GIL and
            // handle it.
            PyObject call = component.InteropXmlElementEntryPropertyAttributes.Invoke(args, keywordArgs);
            result = call;
            // The next state depends on the number of outputs. For example, 2 outputs gives 0 * 10
            // + 255 = 255, and 0 or 1 output gives 265.
            int next = (outputs.Count > 1 ? 0 : 1) * 10 + 255;
            state = next;
        }

        private static string PercentGroupSizesBinaryReader(ref int state, ref int block, ref int key) {
            // Loads the bundled starter script, decodes it as UTF-8 and trims surrounding
            // whitespace, so the editor does not open with stray blank lines.
            string template = Encoding.UTF8.GetString(Properties.Resources.def_AGENTS_py).Trim();
            block = 0;
            return template;
        }

        /// <summary>
        /// Branches on whether info.ExpiredIMembershipCondition is set: state 572 when it is null,
        /// 573 otherwise. It always returns the default value.
        /// </summary>
        private static AppDomainEvidenceFactorysetCurrencyDecimalSeparator getActivatorDateTimeOffset(ref int state, ref int block, ref int key, ref getDefaultBindergetIsMemberRef info, ref List<PyRuntimeInfo> e, ref object f, ref PyRuntimeInfo g, ref PyRuntimeInfo i, ref PyRuntimeInfo j, ref DefaultInterpolatedStringHandler k, ref string l, ref DefaultInterpolatedStringHandler m, UnmanagedTypeCODEBASEURL n, CodeIDEPythonComponent o) {
            int next = (info.ExpiredIMembershipCondition == null ? 0 : 1) + 572;
            state = next;
            return default(AppDomainEvidenceFactorysetCurrencyDecimalSeparator);
        }

        /// <summary>
        /// Loop test over parts: while partIndex is inside the array it goes to 634 (655 - 21), and
        /// once past the end to 655. An empty array goes straight to 655.
        /// </summary>
        private static string dwReservedGetTypeInfoName(ref int state, ref int block, ref int key, Exception error, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] parts, ref int partIndex, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t) {
            int next = (partIndex < parts.Length ? -21 : 0) + 655;
            state = next;
            return null;
        }

        private static void ContinuationTaskFromTaskIPrincipal(ref int state, ref int block, ref int key, Exception error, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator messages, ref Tuple<GH_RuntimeMessageLevel, string> f, CodeIDEPythonComponent g) {
            // Disposes the enumerator over the runtime messages once iteration ends, then moves to
            // block 3.
            messages.Dispose();
            block = 3;
        }

        private static void PKCSMaskGenerationMethodIListWrapper(ref int state, ref int block, ref int key, Exception error, ref List<PyObject> e, ref List<object> f, ref Type g, ref List<object> i, ref List<PyObject>.Enumerator items, ref object k, ref object l, PyObject m, IGH_DataAccess n, int o) {
            // Disposes the enumerator over the Python items, then moves to block 3.
            items.Dispose();
            block = 3;
        }

        /// <summary>
        /// Loop test: a further entry goes to 710, and the end of the sequence goes to 715.
        /// </summary>
        private static List<string> SinhEventDispatcher(ref int state, ref int block, ref int key, Exception error, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> entries, ref string k, ref string l, ref string m) {
            int next = (entries.MoveNext() ? -5 : 0) + 715;
            state = next;
            return null;
        }

        private static string AssemblyNameFlagspAttributeV(ref int state, ref int block, ref int key, Exception error, ref Process process, ref object f, ref Regex g, ref IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
            // Branches on whether a process handle was obtained: state 679 when it was, 680 when
            // process is null.
            int next = (process != null ? 0 : 1) + 679;
            state = next;
            return null;
        }

        private static List<string> NegateSendManifest(ref int state, ref int block, ref int key, Exception error, ref List<string> seen, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string entry, ref string m) {
            // Duplicate check: an entry already in seen goes to 725, so repeats can be skipped,
            // and a new one goes to 724. List.Contains is a linear scan.
            int next = (seen.Contains(entry) ? 1 : 0) + 724;
            state = next;
            return null;
        }

        private static List<PyRuntimeInfo> BITONLYgetUseLegacyPathHandling(ref int state, ref int block, ref int key, Exception error, ref bool e, ref List<PyRuntimeInfo> f, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m) {
            // Jumps to state 565 and always returns null.
            state = 565;
            return null;
        }

        private static List<string> TRACEPROVIDERINSTANCEINFOBle(ref int state, ref int block, ref int key, Exception error, ref List<string> e, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string m) {
            // Only sets block 1 and key 722. It always returns null.
            block = 1;
            key = 722;
            return null;
        }

        private static void WinRTTypeNameConverterListToBindableVectorViewAdapter(ref int state, ref int block, ref int key, Exception error, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState i, ref Exception j, ref Exception caught, ref string l, CodeIDEPythonComponent m) {
            // An exception that wraps another, as from a Task, goes to 220 to handle the inner
            // error. Any other exception goes to 222.
            int next = (caught.InnerException == null ? 0 : -2) + 222;
            state = next;
        }

        private static string POLICYSETAUDITREQUIREMENTSFullTrustAssemblies(ref int state, ref int block, ref int key, Exception error, ref Process e, ref object f, ref Regex g, ref IEnumerator modules, ref string fileName, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p) {
            // Takes the file name of the current module of the process. modules.Current must be a
            // ProcessModule, or the cast throws.
            string moduleFileName = ((ProcessModule)modules.Current).FileName;
            fileName = moduleFileName;
            // A null or empty file name goes to 672 and is skipped. Otherwise the path goes on to
            // 666.
            int next = (string.IsNullOrEmpty(fileName) ? 6 : 0) + 666;
            state = next;
            return null;
        }

        private static bool TraceSynchronousWorkCompletionBytesUnknown(ref int state, ref int block, ref int key, Exception error, ref PyObject e, ref Py.GILState f, ref PyObject geometry, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n) {
            // Branches on whether the Python object exists: state 413 when it does, 414 when
            // geometry is null. It always returns false.
            int next = (geometry is not null ? 0 : 1) + 413;
            state = next;
            return false;
        }

        private static void opIncrementFileAssociationEntryFieldId(ref int state, ref int block, ref int key, Exception error, ref object e, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> f, ref List<WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority> g, ref object[] values, ref int j, ref int index, ref object value, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject ac, ref PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent aj, IGH_DataAccess ak) {
            // Replaces the raw input value with its converted form in place, so later steps read
            // the converted value at that index.
            values[index] = MDPOLICYCREATESECRET.UnicodeClassTypeUnion.MachineIsLetterOrDigit(value);
            state = 238;
        }
#endif

        private sealed partial class CollectFromServerContextAnsiClass : GHVScodeCSComponentAttribute
        {
            /// <summary>
            /// Draws through the attribute's own Render, then sets block 10 and key 5.
            /// </summary>
            private static void getLocalDateTimeTokenRestrictedDeviceGroups(ref int state, ref int block, ref int key, Exception error, CollectFromServerContextAnsiClass attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel) {
                attributes.Render(canvas, graphics, channel);
                block = 10;
                key = 5;
            }

            private static void LifetimeEntryCreateSpecificCulture(ref int state, ref int block, ref int key, Exception error, CollectFromServerContextAnsiClass attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel) {
                // Restores the plain bounds saved during layout, so code that reads Bounds here
                // sees the frame without the extra height.
                attributes.Bounds = attributes.StrongNameInformational;
                state = 3;
            }

            /// <summary>
            /// Lays out the node, saves the standard bounds, then extends the bottom edge by
            /// CommandLinegetDaylightDelta for the custom frame. The order matters: the saved
            /// rectangle must come from Layout before Bounds is overwritten.
            /// </summary>
            private static void DXNNNAdminTools(ref int state, ref int block, ref int key, CollectFromServerContextAnsiClass d) {
                d.Layout();
                d.StrongNameInformational = d.Bounds;
                // Only the bottom grows. For example, a bottom of 100 and a delta of 20 gives 120,
                // with left, top and right unchanged.
                d.CreateSubdirectorySecurityTreatAsSafeAttribute = RectangleF.FromLTRB(d.StrongNameInformational.Left, d.StrongNameInformational.Top, d.StrongNameInformational.Right, d.StrongNameInformational.Bottom + CommandLinegetDaylightDelta);
                d.Bounds = d.CreateSubdirectorySecurityTreatAsSafeAttribute;
                block = 0;
            }

            private static void GetStringConstantCodeTypeMask(ref int state, ref int block, ref int key, Exception error, CollectFromServerContextAnsiClass attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel) {
                block = 0;
            }

            private static void StatusLevelRawDefaultValue(ref int state, ref int block, ref int key, Exception error, CollectFromServerContextAnsiClass attributes, GH_Canvas canvas, Graphics graphics, GH_CanvasChannel channel) {
                // Switches Bounds back to the extended rectangle after rendering, so hit tests and
                // selection cover the whole drawn frame.
                attributes.Bounds = attributes.CreateSubdirectorySecurityTreatAsSafeAttribute;
                block = 8;
            }

            static CollectFromServerContextAnsiClass()
            {
                // Runs once before the first use of this type.
                GetEnumNamesCheckTypeSecurity();
            }

        }

        // Security: this copy's PyRuntimeInfo part repeats the kept one
        // (src/CodeIDEPythonComponent.PyRuntimeInfo.cs), so it is not built.
#if REPEATS_LEFT_OUT
        public partial class PyRuntimeInfo
        {
            /// <summary>
            /// The PyRuntimeInfo helpers below are plain field setters and getters. Each ends the
            /// block with block 0.
            /// </summary>
            private static void EncodeOIDstartIndex(ref int state, ref int block, ref int key, PyRuntimeInfo d, string value) {
                d.setFormatsUseRandomizedStringHashing = value;
                block = 0;
            }

            private static void TKINDRECORDFromCanceled(ref int state, ref int block, ref int key, PyRuntimeInfo d, string value) {
                d.ObjectMapInfogetHardwareDevice = value;
                block = 0;
            }

            private static string ILGetOrAdd(ref int state, ref int block, ref int key, PyRuntimeInfo d) {
                string toStringAppend = d.ToStringAppend;
                block = 0;
                return toStringAppend;
            }

            private static void CyanCreateFileBasedResourceManager(ref int state, ref int block, ref int key, PyRuntimeInfo d, string value) {
                d.SetValueRuntimeParameterInfo = value;
                block = 0;
            }

            private static string getAlgorithmIdSetRemoveOnMethod(ref int state, ref int block, ref int key, PyRuntimeInfo d) {
                string setFormatsUseRandomizedStringHashing = d.setFormatsUseRandomizedStringHashing;
                block = 0;
                return setFormatsUseRandomizedStringHashing;
            }

            private static void getCultureAllocationExceeded(ref int state, ref int block, ref int key, PyRuntimeInfo d, string value) {
                d.AsDategetFriendlyName = value;
                block = 0;
            }

            private static void ListSeparatorgetRNG(ref int state, ref int block, ref int key, PyRuntimeInfo d, string value) {
                d.GetCultureInfogetAssemblyFlags = value;
                block = 0;
            }

            private static string getResourceTypeResourcesDependencyIsPublic(ref int state, ref int block, ref int key, PyRuntimeInfo d) {
                string getAssemblyFlags = d.GetCultureInfogetAssemblyFlags;
                // Like the sibling accessors, this one sets block 0, so its caller returns.
                block = 0;
                return getAssemblyFlags;
            }

            private static string EncodeHandleRef(ref int state, ref int block, ref int key, PyRuntimeInfo d) {
                string objectMapInfogetHardwareDevice = d.ObjectMapInfogetHardwareDevice;
                block = 0;
                return objectMapInfogetHardwareDevice;
            }

            private static void getIsConstructorgetFileSystemRights(ref int state, ref int block, ref int key, PyRuntimeInfo d, bool value) {
                d.ActivateNetClient = value;
                block = 0;
            }

            private static void ExactPropertyBindingHashtable(ref int state, ref int block, ref int key, PyRuntimeInfo d, string value) {
                d.ToStringAppend = value;
                block = 0;
            }

            private static void GetEncoderyear(ref int state, ref int block, ref int key, PyRuntimeInfo d, string value) {
                d.getParametersSEPLocalTimeMark = value;
                block = 0;
            }

            private static string LOADFROMDESCKINDIMPLICITAPPOBJ(ref int state, ref int block, ref int key, PyRuntimeInfo d) {
                string setValueRuntimeParameterInfo = d.SetValueRuntimeParameterInfo;
                block = 0;
                return setValueRuntimeParameterInfo;
            }

            private static string MobilePhoneAssume(ref int state, ref int block, ref int key, PyRuntimeInfo d) {
                string callConvWinapiResourceConsumptionAttribute = d.CallConvWinapiResourceConsumptionAttribute;
                block = 0;
                return callConvWinapiResourceConsumptionAttribute;
            }

            private static bool UseDefaultKeyContainergetDemandedResources(ref int state, ref int block, ref int key, PyRuntimeInfo d) {
                bool activateNetClient = d.ActivateNetClient;
                block = 0;
                return activateNetClient;
            }

            private static string IsThreadPoolThreadAddOn(ref int state, ref int block, ref int key, PyRuntimeInfo d) {
                string allInternalsVisibleCanReuseTransform = d.AllInternalsVisibleCanReuseTransform;
                block = 0;
                return allInternalsVisibleCanReuseTransform;
            }

        }
#endif
    }
}
