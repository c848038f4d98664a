/*
 * Implements single steps of larger Grasshopper Python component routines as static methods that
 * take the routine's shared locals by reference. Each step does one small piece of work, and most
 * write the next step number into state. Callers pass the same variables to every step, so a value
 * set in one step (an enumerator position, a regex match, a resolved runtime) is read by a later
 * step. Steps that end a routine or a protected region set leaveKind, sometimes with resumeState,
 * for the caller to act on. The work covers converting Python sequences to .NET objects, reporting
 * runtime messages, walking text and regex matches, picking a Python runtime and waiting on an
 * external process.
 */
using System;
using Python.Runtime;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;

using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using NuGet.Packaging;
using NuGet.Versioning;
using NuGet.Protocol;
using NuGet.Common;
using NuGet.Configuration;
using NuGet.Protocol.Core.Types;

using Rhino;
using Rhino.Geometry;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Types;

using GH_IO.Serialization;

using GhostWriter.CustomEditor;

using DependentOSDataThreadPriority = GhostWriter.src.WindowsFoundationEventHandlerNamespaceResolverForIntrospection.DependentOSDataThreadPriority;
using ProcessorArchitectureChars = GhostWriter.src.MDPOLICYCREATESECRET.ConfigurationFilegetUserDomainName.ProcessorArchitectureChars;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {

		/// <summary>
		/// Loop body for converting a Python list. It converts the element under the enumerator to
		/// targetType, appends it to converted, then advances. The enumerator must already sit on
		/// an element, which getArrayValueUseExistingKey ensures by branching here only after
		/// MoveNext returned true. For a two-item list, the first call converts item one and goes
		/// to 295. The second converts item two, MoveNext fails, and it goes to 297.
		/// </summary>
		private static void FreeBufferDarkRed(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<PyObject> e, ref List<object> f, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object l, PyObject m, IGH_DataAccess n, int o) {
			object p = enumerator.Current.AsManagedObject(targetType);
			current = p;
			converted.Add(current);
			int num;
			// Advancing only after the add means the next step is chosen by whether another
			// element remains, so the last element is converted before the loop exits.
			if (enumerator.MoveNext()) {
				num = 295;
			}
			else {
				num = 297;
			}
			state = num;
		}

		/// <summary>
		/// Ends the runtime-listing routine by handing back the runtimes list that earlier steps
		/// filled, as the same list reference. It sets leaveKind to 0 so the caller takes the
		/// normal return path.
		/// </summary>
		private static List<PyRuntimeInfo> HashIIdentity(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref bool e, ref List<PyRuntimeInfo> runtimes, ref List<string>.Enumerator g, ref string i, ref string j, ref PyRuntimeInfo k, ref string l, CodeIDEPythonComponent m) {
			List<PyRuntimeInfo> result;
			result = runtimes;
			leaveKind = 0;
			return result;
		}

		/// <summary>
		/// Ends the process-output routine by returning the output string built by earlier steps,
		/// with leaveKind 0 for a normal exit.
		/// </summary>
		private static string PayloadReplacementCultures(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref Process e, ref object f, ref Regex g, ref global::System.Collections.IEnumerator i, ref string j, ref string k, ref string output, ref IDisposable m) {
			string result;
			result = output;
			leaveKind = 0;
			return result;
		}

		/// <summary>
		/// Appends the current line before returning, so the line being handled when the routine
		/// finishes is included in the result.
		/// </summary>
		private static List<string> HebrewNumberGetSingle(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<string> lines, ref bool f, ref string g, ref object i, ref IEnumerator<string> j, ref string k, ref string l, ref string line) {
			List<string> result;
			lines.Add(line);
			result = lines;
			leaveKind = 0;
			return result;
		}

		/// <summary>
		/// Chooses a branch by Python version, comparing against 3.14. The decision travels in
		/// state; the bool return is default and carries nothing.
		/// </summary>
		private static bool MetadataImportIsSoapActionValidForMethodBase(ref int state, ref int leaveKind, ref int resumeState, ref object d, ref Version version, ref Version f, ref string g, PyRuntimeInfo i)
		{
			int num;
			// Version compares component by component as numbers, not as text. So 3.9 is below
			// 3.14 (minor 9 < 14) and takes state 770, while 3.14 or 3.14.1 takes 769.
			if (version >= System.Version.Parse("3.14"))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// Maps the flag to adjacent steps: 0 gives 769 (at or above 3.14), 1 gives 770
			// (below).
			state = num * 1 + 769;
			return default(bool);
		}


		/// <summary>
		/// Loop test over an indexed range: while index is below count it runs step 97, otherwise
		/// it leaves to 107. With count 0 the body never runs.
		/// </summary>
		private static List<DependentOSDataThreadPriority> TOKENSTATISTICSfilterList(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex regex, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Flag, string PackageName)> z, ref bool found, ref string[] parts, ref int position, ref string input, ref Match match, ref int count, ref int ag, ref int ah, ref int index, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object value, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
			int num = ((index < count) ? 97 : 107);
			state = num;
			return default(List<DependentOSDataThreadPriority>);
		}


		/// <summary>
		/// Loop test over the items of a Python tuple. With itemCount 3, indexes 0, 1 and 2 go to
		/// 257, and once itemIndex reaches 3 it goes to 264. The increment happens in another step.
		/// </summary>
		private static void PEFileKindsConvOvfI(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple items, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			int num = ((itemIndex < itemCount) ? 257 : 264);
			state = num;
		}


		/// <summary>
		/// Null test on value, done through dynamic so it is bound at run time against the object's
		/// actual type. Null gives 1*18+165 = 183; anything else gives 165.
		/// </summary>
		private static List<DependentOSDataThreadPriority> UsedSizeVTLPSTR(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex regex, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Flag, string PackageName)> z, ref bool found, ref string[] parts, ref int position, ref string input, ref Match match, ref int count, ref int ag, ref int ah, ref int index, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object value, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd) {
			int num = (((dynamic)value == null) ? 1 : 0) * 18 + 165;
			state = num;
			return default(List<DependentOSDataThreadPriority>);
		}


		/// <summary>
		/// Fills the shared paths list from the given path, then branches on whether anything was
		/// found. An empty list goes to 386; one or more entries go to 387.
		/// </summary>
		private static bool ConvertPermissionSetBootstrapConext(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<string> paths, ref object f, ref string g, ref bool i, ref Exception j, string path, CodeIDEPythonComponent l)
		{
			paths = getGUIDgetMethodHandle(path);
			int num;
			if (paths.Count == 0)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			state = num * 1 + 386;
			return default(bool);
		}

		/// <summary>
		/// Blocks for at most 60000 ms (60 seconds) for the process to end. A timeout leads to step
		/// 372; a finished process leads to 373.
		/// </summary>
		private static string AccessRuleFactoryBuiltinSystemOperatorsSid(ref int state, ref int leaveKind, ref int resumeState, ref object d, ref string e, ref Process process, ref Process g, ref Task<string> i, ref Task<string> j, ref string k, ref string l, CodeIDEPythonComponent m)
		{
			state = ((!process.WaitForExit(60000)) ? 372 : 373);
			return default(string);
		}

		/// <summary>
		/// Marks the routine as finished normally with leaveKind 0; no state or result is touched.
		/// </summary>
		private static void ResourceManagerLookupStartedgetEncoding(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
		{
			leaveKind = 0;
		}

		/// <summary>
		/// Leaves with leaveKind 3 without releasing anything; the enumerator-disposing path is
		/// TaskCompletedVisualizerTypeName.
		/// </summary>
		private static string AddMemoryPressureAccountComputersSid(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
		{
			leaveKind = 3;
			return default(string);
		}

		/// <summary>
		/// Disposes the string enumerator before leaving with leaveKind 3, so the sequence is
		/// released on this exit path as well as on normal completion.
		/// </summary>
		private static string TaskCompletedVisualizerTypeName(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> enumerator, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
		{
			enumerator.Dispose();
			leaveKind = 3;
			return default(string);
		}

		/// <summary>
		/// Loop test for the Python-list conversion. The enumerator is a struct passed by ref, so
		/// the advance is kept in the caller's variable. True goes to 295, where FreeBufferDarkRed
		/// reads Current; an empty list goes straight to 297.
		/// </summary>
		private static void getArrayValueUseExistingKey(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<PyObject> e, ref List<object> f, ref Type targetType, ref List<object> converted, ref List<PyObject>.Enumerator enumerator, ref object current, ref object l, PyObject m, IGH_DataAccess n, int o)
		{
			int num = (enumerator.MoveNext() ? 295 : 297);
			state = num;
		}

		/// <summary>
		/// Loop body that reports queued messages on the component. Each tuple supplies the level
		/// (Item1) and the text (Item2) to AddRuntimeMessage. As in the list conversion, the
		/// enumerator must already be on an element. It then advances: 285 if another message
		/// remains, 287 when done.
		/// </summary>
		private static void LocalDataStoreHolderGetInteropTypeFromXmlType(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
		{
			message = enumerator.Current;
			((GH_ActiveObject)component).AddRuntimeMessage(message.Item1, message.Item2);
			int num;
			if (enumerator.MoveNext())
			{
				num = 285;
			}
			else
			{
				num = 287;
			}
			state = num;
		}

		/// <summary>
		/// Checks whether a GIL state was acquired. Non-null goes to 216 and null goes to 217, so a
		/// routine that failed before taking the lock can skip releasing it.
		/// </summary>
		private static void getXmlNsForClrTypeWithNsAndAssemblyWI(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState gil, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
		{
			int num;
			if (gil != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			state = num * 1 + 216;
		}

		/// <summary>
		/// Writes the Python result to output index 0 through the component. It then leaves with
		/// leaveKind 5 and resumes at step 271, so the caller continues at that step after the
		/// protected region.
		/// </summary>
		private static void MulOvfUnGetSoapActionFromMethodBase(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple items, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			component.CustomAttributeCtorParameterFReadOnly(access, 0, result);
			leaveKind = 5;
			resumeState = 271;
		}

		/// <summary>
		/// Leaves the current region with leaveKind 4 and records 677 as the step to continue from.
		/// </summary>
		private static string AddOvfReflectionOnlyGetAssemblies(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref Process process, ref object f, ref Regex g, ref global::System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
		{
			leaveKind = 4;
			resumeState = 677;
			return default(string);
		}

		/// <summary>
		/// Advances position over the split parts and tests the bound after incrementing. With
		/// parts.Length 3, position 2 becomes 3, fails 3 &lt; 3 and goes to 92; smaller positions
		/// return to 85.
		/// </summary>
		private static List<DependentOSDataThreadPriority> InvalidOperationEmptyStackNumberToken(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex regex, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Flag, string PackageName)> z, ref bool found, ref string[] parts, ref int position, ref string input, ref Match match, ref int count, ref int ag, ref int ah, ref int index, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object value, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			int num = position + 1;
			position = num;
			int num2 = ((num < parts.Length) ? 85 : 92);
			state = num2;
			return default(List<DependentOSDataThreadPriority>);
		}

		/// <summary>
		/// Runs the shared regex over input and keeps the Match in the shared match variable so
		/// later steps can read its groups. A successful match goes to 89; no match goes to 90.
		/// </summary>
		private static List<DependentOSDataThreadPriority> SoapTimeAssertion(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex regex, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Flag, string PackageName)> z, ref bool found, ref string[] parts, ref int position, ref string input, ref Match match, ref int count, ref int ag, ref int ah, ref int index, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object value, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			match = regex.Match(input);
			int num;
			if (match.Success)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// num*1+89 gives 89 on success and 90 on failure.
			state = num * 1 + 89;
			return default(List<DependentOSDataThreadPriority>);
		}

		/// <summary>
		/// Ends with leaveKind 3; no value is produced and the bool return is default.
		/// </summary>
		private static bool STOREASSEMBLYSTATUSMANIFESTONLYgetSetupInformation(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref global::System.Collections.IEnumerator n, ref object o, ref global::System.Collections.IEnumerator p, ref object q, ref string r, ref IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			leaveKind = 3;
			return default(bool);
		}

		/// <summary>
		/// Normal exit with leaveKind 0.
		/// </summary>
		private static void TwoLetterISOLanguageNameLastIndexOfAny(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref Task e, ref object f, ref TaskAwaiter g, ref Py.GILState gil, ref Exception j, ref Exception k, ref string l, CodeIDEPythonComponent m)
		{
			leaveKind = 0;
		}

		/// <summary>
		/// Branches on whether the component's script folder exists: missing goes to 500 and
		/// present goes to 501.
		/// </summary>
		private static bool SearchDataMethodSemanticsAttributes(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref string e, ref object f, ref HashSet<string> g, ref ProcessorArchitectureChars i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDEPythonComponent component)
		{
			int num = ((!component.ScriptFolderPathExist()) ? 500 : 501);
			state = num;
			return default(bool);
		}


		/// <summary>
		/// Resolves a Python runtime from the component's MinusOneGetGetMethod value. The resolved
		/// runtime goes into pyRuntimeInfo, a static field shared by every component instance,
		/// before the message is checked. So it is replaced even when the resolution reports a
		/// message. A message goes to 538; none goes to 539.
		/// </summary>
		private static void getNamespaceNameStringIdsSize(ref int state, ref int leaveKind, ref int resumeState, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator resolution, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
		{
			resolution = component.RMControlValidIIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGS(component.MinusOneGetGetMethod);
			pyRuntimeInfo = resolution.Runtime;
			int num;
			if (resolution.Message != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			state = num * 1 + 538;
		}

		/// <summary>
		/// Reads SysPath from the shared static runtime, so pyRuntimeInfo must be non-null here. A
		/// non-empty path goes to 552; null or empty goes to 553.
		/// </summary>
		private static void HashValueNotHebrewDigit(ref int state, ref int leaveKind, ref int resumeState, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator resolution, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
		{
			state = ((!string.IsNullOrEmpty(pyRuntimeInfo.SysPath)) ? 552 : 553);
		}

		/// <summary>
		/// Releases the GIL held in gil before leaving with leaveKind 4. The lock is given back on
		/// this path before control leaves the step.
		/// </summary>
		private static bool TailcallPrefixref(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref PyObject e, ref Py.GILState gil, ref PyObject pyObject, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			((IDisposable)gil).Dispose();
			leaveKind = 4;
			return default(bool);
		}

		/// <summary>
		/// Null test on the preview value; the flag is inverted, so null gives 424 and a present
		/// value gives 423.
		/// </summary>
		private static bool GetOpaqueTokenSource(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject value, IGH_PreviewArgs l)
		{
			int num;
			if (value == null)
			{
				num = 1;
			}
			else
			{
				num = 0;
			}
			state = num * 1 + 423;
			return default(bool);
		}

		/// <summary>
		/// Jumps unconditionally to step 648 with no other effect.
		/// </summary>
		private static string FormatWithParameterStoreCategoryInstanceEnumeration(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<string> e, ref string f, ref string g, ref object i, ref string j, ref List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref IEnumerator<string> p, ref string q, ref IEnumerator<string> r, ref string s, ref string t)
		{
			state = 648;
			return default(string);
		}

		/// <summary>
		/// Stores the host process in the shared process variable so later steps can query it, then
		/// continues at 663.
		/// </summary>
		private static string ZoneMembershipConditionIsUnrestricted(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref Process process, ref object f, ref Regex g, ref global::System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
		{
			process = Process.GetCurrentProcess();
			state = 663;
			return default(string);
		}


		/// <summary>
		/// Checks the component's MinusOneGetGetMethod value. The factor 2 makes the branches two
		/// steps apart: non-null goes to 556, null goes to 558.
		/// </summary>
		private static void IOUtilAdjustSessionId(ref int state, ref int leaveKind, ref int resumeState, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator resolution, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
		{
			int num;
			if (component.MinusOneGetGetMethod != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			state = num * 2 + 556;
		}

		/// <summary>
		/// Disposes the string enumerator before leaving with leaveKind 4, releasing the source of
		/// the lines on this exit.
		/// </summary>
		private static List<string> CompressedStackSwitcherInitialLeaseTime(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<string> lines, ref bool f, ref string g, ref object i, ref IEnumerator<string> enumerator, ref string k, ref string l, ref string line)
		{
			enumerator.Dispose();
			leaveKind = 4;
			return default(List<string>);
		}

		/// <summary>
		/// Loop body for tuple items: it fetches the element at itemIndex by Python indexing and
		/// stores it in item for the next step (258). The index is not advanced here.
		/// </summary>
		private static void getCommandLineFileEnumerateFiles(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref object e, ref List<DependentOSDataThreadPriority> f, ref List<DependentOSDataThreadPriority> g, ref object[] i, ref int j, ref int k, ref object l, ref Type m, ref object n, ref MethodInfo o, ref object[] p, ref MethodInfo q, ref object r, ref Type s, ref object t, ref MethodInfo u, ref object[] v, ref Py.GILState w, ref List<PyObject> x, ref PyDict y, ref int z, ref bool aa, ref PyTuple ab, ref PyObject result, ref PyTuple items, ref int itemCount, ref int itemIndex, ref PyObject item, ref PythonException ah, ref Exception ai, CodeIDEPythonComponent component, IGH_DataAccess access)
		{
			PyObject current = ((PyObject)items)[itemIndex];
			item = current;
			state = 258;
		}

		/// <summary>
		/// Hands the text to the component's ReadLineSurrogateSelector and then leaves normally
		/// with leaveKind 0.
		/// </summary>
		private static void IsPermissionElementPoprefpopi(ref int state, ref int leaveKind, ref int resumeState, ref string d, ref bool e, ref string text, CodeIDEPythonComponent component)
		{
			component.ReadLineSurrogateSelector(text);
			leaveKind = 0;
		}

		/// <summary>
		/// Branches on the found flag from the parsing loop: true goes to 88 and false goes to 90.
		/// </summary>
		private static List<DependentOSDataThreadPriority> InterfaceForwardingSupportPropertyName(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<DependentOSDataThreadPriority> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref global::System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string, string)> s, ref Regex regex, ref global::System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Flag, string PackageName)> z, ref bool found, ref string[] parts, ref int position, ref string input, ref Match match, ref int count, ref int ag, ref int ah, ref int index, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object value, ref global::System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			int num;
			if (found)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			state = num * 2 + 88;
			return default(List<DependentOSDataThreadPriority>);
		}

		/// <summary>
		/// Passes the shared runtime and whether the OS is Windows to VBByRefStrDigestValueSize
		/// before the null check, so the callee can receive null. The check afterwards sends a
		/// missing runtime to 542 and a present one to 543.
		/// </summary>
		private static void FUNCFLAGFHIDDENGetParentToken(ref int state, ref int leaveKind, ref int resumeState, ref AppDomainEvidenceFactorysetCurrencyDecimalSeparator resolution, ref object e, ref DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
		{
			VBByRefStrDigestValueSize(pyRuntimeInfo, RuntimeInformation.IsOSPlatform(OSPlatform.Windows));
			int num;
			if (pyRuntimeInfo == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			state = num * 1 + 542;
		}

		/// <summary>
		/// Leaves the message-reporting region with leaveKind 5 and resumes at step 289.
		/// </summary>
		private static void getIsPrivateCancelAfter(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref List<Tuple<GH_RuntimeMessageLevel, string>>.Enumerator enumerator, ref Tuple<GH_RuntimeMessageLevel, string> message, CodeIDEPythonComponent component)
		{
			leaveKind = 5;
			resumeState = 289;
		}

		/// <summary>
		/// Exits with leaveKind 3 and leaves every shared variable as it was.
		/// </summary>
		private static void IsNewContextOKgetFailedAssemblyInfo(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref string e, ref string f, ref Py.GILState g, ref object i, ref object j, ref PyModule k, ref RhinoDoc l, ref GH_Document m, ref PyObject n, ref Exception o, CodeIDEPythonComponent p)
		{
			leaveKind = 3;
		}

		/// <summary>
		/// Same GIL test as getXmlNsForClrTypeWithNsAndAssemblyWI but for the document-reading
		/// routine: non-null goes to 491 and null goes to 492.
		/// </summary>
		private static bool getWindowsIdentityNotifyEvent(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref object e, ref byte[] f, ref UnmanagedTypeCODEBASEURL g, ref Version i, ref int j, ref Task k, ref TaskAwaiter l, ref Py.GILState gil, ref PyModule n, ref RhinoDoc o, ref GH_Document p, ref PyObject q, ref Exception r, CodeIDEPythonComponent s, GH_IReader t)
		{
			int num;
			if (gil != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			state = num * 1 + 491;
			return default(bool);
		}

		/// <summary>
		/// Disposes the Python object, which drops its Python reference, then leaves with leaveKind
		/// 4. The gil itself is released separately in TailcallPrefixref.
		/// </summary>
		private static bool IClosableToIDisposableAdapterShortEnumEqualityComparer(ref int state, ref int leaveKind, ref int resumeState, Exception d, ref PyObject e, ref Py.GILState gil, ref PyObject pyObject, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			((IDisposable)pyObject).Dispose();
			leaveKind = 4;
			return default(bool);
		}
	}
}
