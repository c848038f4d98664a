/*
 * Helpers for a Grasshopper component that runs Python through Python.NET, covering runtime
 * selection, config files, regex-based parsing, parameter access and preview geometry. Each method
 * does one small step and reports its outcome through the integers it writes into the ref
 * parameters a, b and c. Every method sets either a or b. Real data moves through the other ref
 * parameters, which the caller passes back in on later steps. Where a method returns a value it is
 * built with default, so callers must read results from the ref parameters, not from the return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Grasshopper.Kernel;
using Python.Runtime;
using Rhino;
using Rhino.Geometry;
using File = System.IO.File;
using Directory = System.IO.Directory;
using Path = System.IO.Path;
using Task = System.Threading.Tasks.Task;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		/// <summary>
		/// Chooses the next step code from whether the loop index y is still inside the list f; no
		/// other state is touched.
		/// </summary>
		private static void SEPUnkEndfinally(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
		{
			// Yields 242 while y < f.Count and 248 once the index reaches the end; for example, y
			// = 3 with 3 items gives 248.
			int num = (y < f.Count ? 1 : 0) * -6 + 248;
			a = num;
		}

		/// <summary>
		/// Records one regex match into the dictionary y and advances the line index ab over the
		/// array aa.
		/// </summary>
		private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ShouldExitCurrentIterationEnumCategoriesFlags(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string File, string Value)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string File, string Value)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			// Group 1 of the match is the key, and groups 2 and 3 become the File and Value of the
			// tuple; Dictionary.Add throws ArgumentException if the same key appears twice.
			y.Add(ad.Groups[1].Value, new ValueTuple<string, string>(ad.Groups[2].Value, ad.Groups[3].Value));
			// The index is advanced after the add, so a throwing Add leaves ab pointing at the
			// offending line.
			int num = ab + 1;
			ab = num;
			// Gives 82 while more lines remain and 89 after the last one; with aa.Length = 5, ab =
			// 5 gives 89.
			int num2 = (ab < aa.Length ? 1 : 0) * -7 + 89;
			a = num2;
			// The returned list is default, that is null; the parsed entries live only in y.
			List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
			return result;
		}

		/// <summary>
		/// Copies r into s and then writes fixed values into b and c; the returned string is null.
		/// </summary>
		private static string HasFalseValueInstantiationArgs(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			string text = r;
			s = text;
			// Sets b to 4 and c to 660 instead of touching a.
			b = 4;
			c = 660;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Branches on whether a static delegate field on another type has been set.
		/// </summary>
		private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ImportAsItaniumgetChannelData(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string File, string Value)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string File, string Value)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			int num;
			if (SoapTokengetAssemblyIsPrivate.TYPEDESCsetDigitSubstitution == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A null field gives 148 and a set field gives 149.
			int num2 = num * 1 + 148;
			a = num2;
			List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
			return result;
		}

		/// <summary>
		/// Tests whether the component's current runtime info and the candidate pyRuntimeInfo name
		/// the same Python version.
		/// </summary>
		private static bool DescriptionMetadataIconFileProperties(ref int a, ref int b, ref int c, CodeIDEPythonComponent component, PyRuntimeInfo pyRuntimeInfo)
		{
			// The comparison is ordinal and ignores case, so "3.9" and "3.9" match, but "3.9" and
			// "3.9.0" do not; a null on both sides also counts as equal.
			bool result = string.Equals(component.PerfContextsAppendText.PythonVersion, pyRuntimeInfo.PythonVersion, StringComparison.OrdinalIgnoreCase);
			b = 0;
			return result;
		}

		/// <summary>
		/// Branches on whether a usable separator string was supplied; the returned bool is always
		/// false here.
		/// </summary>
		private static bool FileSystemAccessRuleFavorites(ref int a, ref int b, ref int c, Exception d, ref StringComparison stringComparison, ref bool flag, string path, string separator)
		{
			int num;
			// Null, empty and all-whitespace separators are all treated as missing.
			if (string.IsNullOrWhiteSpace(separator))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A missing separator gives 783 and a real one gives 784.
			int num2 = num * 1 + 783;
			a = num2;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Ends the loop over PyRuntimeInfo entries used to fill the menu drop-down.
		/// </summary>
		private static void setTypeFRestricted(ref int a, ref int b, ref int c, Exception d, ref object e, ref ToolStripMenuItem f, ref List<PyRuntimeInfo> g, ref ToolStripMenuItem menuItem, ref ToolStripMenuItem h, ref List<PyRuntimeInfo>.Enumerator enumerator, ref PyRuntimeInfo i, ref dictionaryFromGlobalAccessCache cache, CodeIDEPythonComponent j, ToolStripDropDown k)
		{
			// List<T>.Enumerator is a struct and is passed by ref, so the caller's own copy is
			// disposed and no copy is made.
			enumerator.Dispose();
			b = 1;
		}

		/// <summary>
		/// Decides the next step from whether the persisted config file already exists on disk.
		/// </summary>
		private static void CompatibleFrameworksMetadataSupportUrlUseHebrewParsing(ref int a, ref int b, ref int c, ref object d, ref string persistedConfigPath, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, string v, string w, CodeIDEPythonComponent component)
		{
			// An existing file gives 19 and a missing one gives 18; File.Exists returns false
			// rather than throwing for null or malformed paths.
			int num = (File.Exists(persistedConfigPath) ? 1 : 0) * 1 + 18;
			a = num;
		}

		/// <summary>
		/// Moves to the next input parameter of the component, advancing both the counter j and the
		/// index i.
		/// </summary>
		private static void WdiContextReflectionOnlyGetAssemblies(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int index, ref bool flag, ref PyTuple y, ref PyObject z, ref PyTuple aa, ref int ab, ref int ac, ref PyObject ad, ref PythonException ae, ref Exception af, CodeIDEPythonComponent ag, IGH_DataAccess ah)
		{
			// j and i are incremented together, so they stay in step across every iteration.
			j++;
			i++;
			// Gives 226 while i is still a valid index into the component's parameter list and 238
			// once i reaches its Count.
			int num = (i < ag.getDirectorySectionDangerousGetHandle.Count ? 1 : 0) * -12 + 238;
			a = num;
		}

		/// <summary>
		/// Tries to read a Python object as a Rhino BoundingBox; the bool return is always false,
		/// and the converted object is left in h.
		/// </summary>
		private static bool CreateDelegategetIsSecuritySafeCritical(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState gilState, ref PyObject pyObject, ref object h, ref BoundingBox boundingBox, ref object j, ref bool flag, ref BoundingBox value, CodeIDEPythonComponent k)
		{
			// AsManagedObject asks Python.NET to convert the object to the BoundingBox struct,
			// which results in a boxed value.
			object obj = pyObject.AsManagedObject(typeof(BoundingBox));
			h = obj;
			int num;
			// The type test unboxes only a real BoundingBox, giving 406; any other result, null
			// included, gives 407.
			if (h is BoundingBox)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 406;
			a = num2;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Only sets b to 3; the returned string is null.
		/// </summary>
		private static string LargestWindowWidthFalseString(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			b = 3;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Branches on whether the Python object f used for preview drawing exists.
		/// </summary>
		private static bool setCurrencyPositivePatternArgumentOutOfRangeCount(ref int a, ref int b, ref int c, Exception d, ref Py.GILState e, ref PyObject referenceObject, ref PyObject f, ref bool g, CodeIDEPythonComponent h, PyObject referenceObject2, IGH_PreviewArgs args)
		{
			int num;
			// A non-null f gives 427 and a null f gives 428; the "is null" pattern bypasses any
			// overloaded equality operator on PyObject.
			if (!(f is null))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 427;
			a = num2;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Releases the enumerator held in x once the loop over its items has finished.
		/// </summary>
		private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> PropertyInfosetCultureInfo(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string File, string Value)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string File, string Value)> y, ref bool z, ref string[] aa,
					ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			// x must be non-null here; the step that sets x only leads here when the cast to
			// IDisposable succeeded.
			x.Dispose();
			b = 4;
			List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
			return result;
		}

		/// <summary>
		/// Branches on whether a static field on another type has been set; the bool return is
		/// always false.
		/// </summary>
		private static bool GetSignatureFromTokenLocalDataStoreHolder(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref HashSet<string> g, ref Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref IEnumerator m, ref object n, ref IEnumerator o, ref object p, ref string q, ref IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
		{
			int num;
			// A null field gives 344 and a set field gives 345.
			if (setLeaseTimegetCancellationToken.SetMinThreadsPreserveSigAttribute == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 344;
			a = num2;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Runs the base-class pre-solve step and then checks whether a Python runtime has been
		/// chosen.
		/// </summary>
		private static void EntryAssemblyAddSerializedState(ref int a, ref int b, ref int c, Exception d, ref Task e, ref object f, ref TaskAwaiter awaiter, ref Py.GILState gilState, ref Exception exception, ref Exception j, ref string path, CodeIDEPythonComponent component)
		{
			((CodeIDEBaseComponent)component).BeforeSolveInstance();
			int num;
			// pyRuntimeInfo is not a parameter here, so this reads member state of the class: a
			// set value gives 221 and a null one gives 222.
			if (pyRuntimeInfo != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 221;
			a = num2;
		}

		/// <summary>
		/// Only sets b to 0; the module, documents and Python object passed by ref are left
		/// unchanged.
		/// </summary>
		private static void ConfigTreeParserFindEnumerableElementType(ref int a, ref int b, ref int c, Exception d, ref string e, ref string status, ref Py.GILState gilState, ref object f, ref object h, ref PyModule g, ref RhinoDoc rhinoDoc, ref GH_Document i, ref PyObject pyObject, ref Exception j, CodeIDEPythonComponent component)
		{
			b = 0;
		}

		/// <summary>
		/// Advances the enumerator h over regex matches read from process output.
		/// </summary>
		private static string DriveInfoLdelemRef(ref int a, ref int b, ref int c, Exception d, ref Process process, ref object f, ref Regex g, ref IEnumerator h, ref string state, ref string messageType, ref string data, ref IDisposable i)
		{
			// A further match gives 605, while exhausting the sequence gives 609.
			int num = (h.MoveNext() ? 1 : 0) * -4 + 609;
			a = num;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Sets the next step to the fixed value 264 with no condition.
		/// </summary>
		private static void getIsEnabledoptions(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
		{
			a = 264;
		}

		/// <summary>
		/// Sees whether the non-generic enumerator t also needs disposing before the loop is left.
		/// </summary>
		private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> getNativeDigitsEraToken(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string File, string Value)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string File, string Value)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			// A non-generic IEnumerator is not required to implement IDisposable, so the as-cast
			// can yield null; the result is kept in x for the later Dispose step.
			IDisposable disposable = t as IDisposable;
			x = disposable;
			int num;
			// A disposable enumerator gives 142 and a null x gives 143, which allows the Dispose
			// call to be skipped.
			if (x != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 142;
			a = num2;
			List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
			return result;
		}

		/// <summary>
		/// Completes an asynchronous path at once by storing a finished task in g.
		/// </summary>
		private static global::System.Threading.Tasks.Task MissingRegisterWellKnownClientType(ref int a, ref int b, ref int c, Exception d, ref object data, ref bool f, ref Task g, CodeIDEPythonComponent h)
		{
			// Task.CompletedTask is a task that has already completed; storing it lets an awaiting
			// caller continue without waiting.
			Task completedTask = Task.CompletedTask;
			g = completedTask;
			b = 4;
			c = 534;
			// The returned Task is null; callers must use g.
			Task result = default(Task);
			return result;
		}

		/// <summary>
		/// Clears e and branches on its nullness before reading the bounding box.
		/// </summary>
		private static bool AddAuditRulegetURL(ref int a, ref int b, ref int c, Exception d, ref PyObject e, ref Py.GILState gilState, ref PyObject pyObject, ref object h, ref BoundingBox boundingBox, ref object j, ref bool flag, ref BoundingBox value, CodeIDEPythonComponent k)
		{
			// e is reset to null before the test, so the test below sees the reset value.
			PyObject pyObject2 = null;
			e = pyObject2;
			int num;
			if (e == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A null e gives 402 and a non-null e gives 403.
			int num2 = num * 1 + 402;
			a = num2;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Begins the search for installed Python runtimes by preparing the OS flag, an empty
		/// result list and an enumerator over candidate paths.
		/// </summary>
		private static List<PyRuntimeInfo> RSACspObjectGetVarDesc(ref int a, ref int b, ref int c, Exception d, ref bool isWindows, ref List<PyRuntimeInfo> e, ref List<string>.Enumerator f, ref string g, ref string h, ref PyRuntimeInfo i, ref string value, CodeIDEPythonComponent component)
		{
			// The Windows flag is captured once here and kept in isWindows for later steps.
			bool isOSPlatform = RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
			isWindows = isOSPlatform;
			List<PyRuntimeInfo> list = new List<PyRuntimeInfo>();
			e = list;
			// The enumerator is taken from a list of strings built by a component method; later
			// steps advance f by ref.
			List<string>.Enumerator enumerator = component.IsThreadPoolThreadLastAccessTimeUtc().GetEnumerator();
			f = enumerator;
			// Always moves on to 560; the list returned here is null, and the found runtimes go
			// into e.
			a = 560;
			List<PyRuntimeInfo> result = default(List<PyRuntimeInfo>);
			return result;
		}

		/// <summary>
		/// Branches on whether the Python directory pythonDir exists.
		/// </summary>
		private static List<string> RevertAllgetEscapedCodeBase(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref bool flag, ref string g, ref object h, ref IEnumerator<string> i, ref string k, ref string j, ref string pythonDir)
		{
			// An existing directory gives 701 and a missing or null path gives 700, because
			// Directory.Exists returns false instead of throwing.
			int num = (Directory.Exists(pythonDir) ? 1 : 0) * 1 + 700;
			a = num;
			List<string> result = default(List<string>);
			return result;
		}

		/// <summary>
		/// Only sets b to 3; the GIL state passed by ref is not used here.
		/// </summary>
		private static void HideBySigWdiContext(ref int a, ref int b, ref int c, Exception d, ref Py.GILState gilState, CodeIDEPythonComponent f)
		{
			b = 3;
		}

		/// <summary>
		/// Picks how the current input parameter is read, from its Grasshopper access mode.
		/// </summary>
		private static void OutAttributeIsOneWay(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int index, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
		{
			int num;
			// index must already be inside the parameter list, since the indexer throws
			// ArgumentOutOfRangeException otherwise; the loop-index step ensures this.
			if (ai.getDirectorySectionDangerousGetHandle[index].Access == GH_ParamAccess.item)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// Item access gives 228; list or tree access gives 231, a gap of 3 from the
			// multiplier.
			int num2 = num * 3 + 228;
			a = num2;
		}

		/// <summary>
		/// Fetches a string from a static member and branches on whether it has content.
		/// </summary>
		private static void viewHostAppDomainEvidence(ref int a, ref int b, ref int c, ref string d, bool e, PyRuntimeInfo f)
		{
			string text = ModeIncompleteEscapeThrowExceptionForHR();
			d = text;
			int num;
			// An empty or null result gives 584, and any text gives 585.
			if (string.IsNullOrEmpty(d))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 584;
			a = num2;
		}

		/// <summary>
		/// Only sets b to 4; the returned list is null.
		/// </summary>
		private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> HexFormatHandleRef(ref int a, ref int b, ref int c, Exception d, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> e, ref string f, ref string[] g, ref object h, ref string i, ref Py.GILState j, ref object k, ref object l, ref object m, ref IEnumerator n, ref object o, ref object p, ref string q, ref Dictionary<string, (string File, string Value)> r, ref Regex s, ref IEnumerator t, ref string u, ref string v, ref string w, ref IDisposable x, ref Dictionary<string, (string File, string Value)> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref List<string> at, ref object au, ref object av, ref IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
		{
			b = 4;
			List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> result = default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
			return result;
		}

		/// <summary>
		/// Sets b to 0 and returns null; the process, regex and enumerator references are left
		/// unchanged.
		/// </summary>
		private static string CrossAppDomainAssemblyRethrow(ref int a, ref int b, ref int c, Exception d, ref Process process, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref IDisposable l)
		{
			b = 0;
			return null;
		}

		/// <summary>
		/// Only sets b to 0.
		/// </summary>
		private static void AbsBrowserForward(ref int a, ref int b, ref int c)
		{
			b = 0;
		}

		/// <summary>
		/// Takes the parent directory of the path held in i and branches on whether one exists.
		/// </summary>
		private static string SynchronizationgetUnrestricted(ref int a, ref int b, ref int c, Exception d, ref Process e, ref object f, ref Regex g, ref IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref IDisposable o)
		{
			// Path.GetDirectoryName returns null for a null path or a root such as "C:\", and an
			// empty string for a bare file name.
			string directoryName = Path.GetDirectoryName(i);
			k = directoryName;
			int num;
			if (k != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A non-null directory gives 667 and a null one gives 671.
			int num2 = num * 4 + 667;
			a = num2;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Filters the candidate strings in d and removes duplicates, returning a new list.
		/// </summary>
		private static List<string> UCOMIExpandoGetManifestResourceNames(ref int a, ref int b, ref int c, ref List<string> d, ref string e, ref StringComparer f, CodeIDEPythonComponent g)
		{
			// StringComparer.Ordinal compares exactly, so two paths that differ only in case are
			// both kept.
			StringComparer stringComparer = StringComparer.Ordinal;
			f = stringComparer;
			// The filter delegate is created once and cached in a static field through ??=, so
			// later calls reuse it; Distinct keeps the first occurrence of each string.
			List<string> result = d.Where(SetPublicKeyTokenLogRemotingStage.CountdownEventIsFamily ?? (SetPublicKeyTokenLogRemotingStage.CountdownEventIsFamily = new Func<string, bool>(SetPublicKeyTokenLogRemotingStage.NullInputConstructorCall.ZeroFreeBSTRNtlmAuthenticationSid))).Distinct(f).ToList<string>();
			b = 0;
			return result;
		}

		/// <summary>
		/// Accepts every runtime: it returns true without looking at the version arguments, and
		/// sets b to 0.
		/// </summary>
		private static bool DefineParameterGetStubData(ref int a, ref int b, ref int c, ref object d, ref Version version, ref Version e, ref string f, PyRuntimeInfo g)
		{
			bool result = true;
			b = 0;
			return result;
		}

		/// <summary>
		/// Packs the Python objects gathered in w into a tuple, to be used as positional arguments.
		/// </summary>
		private static void GetSequencePointsReferenceCountValue(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
		{
			// The list is copied into an array first, so later changes to w do not change the
			// tuple; an empty list gives an empty tuple.
			PyTuple pyTuple = new PyTuple(w.ToArray());
			aa = pyTuple;
			a = 249;
		}

		/// <summary>
		/// Sets b to 3 and c to 276 instead of a step code.
		/// </summary>
		private static void getReturnTypeCustomAttributesAddAlgorithm(ref int a, ref int b, ref int c, Exception d, ref object e, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> f, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> g, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref Py.GILState v, ref List<PyObject> w, ref PyDict x, ref int y, ref bool z, ref PyTuple aa, ref PyObject ab, ref PyTuple ac, ref int ad, ref int ae, ref PyObject af, ref PythonException ag, ref Exception ah, CodeIDEPythonComponent ai, IGH_DataAccess aj)
		{
			b = 3;
			c = 276;
		}

		/// <summary>
		/// Branches on whether the string enumerator q has been created.
		/// </summary>
		private static string getControlThreadName(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref string f, ref string g, ref object h, ref string i, ref List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref IEnumerator<string> o, ref string p, ref IEnumerator<string> q, ref string r, ref string s)
		{
			int num;
			// A non-null q gives 645 and a null one gives 646.
			if (q != null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 645;
			a = num2;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Branches on whether the component's BoolInvokeTypeInfo collection holds any entries.
		/// </summary>
		private static void FileLoadExceptiongetBuild(ref int a, ref int b, ref int c, ref object d, CodeIDEPythonComponent component)
		{
			// A non-empty collection gives (1 - 1) * -1 * 2 + 37 = 37, and an empty one gives (0 -
			// 1) * -1 * 2 + 37 = 39.
			int num = ((component.BoolInvokeTypeInfo.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 37;
			a = num;
		}
	}
}
