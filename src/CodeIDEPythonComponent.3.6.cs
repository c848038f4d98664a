/*
 * Static step routines for CodeIDEPythonComponent, each taking the shared ints a, b and c and many
 * working values by reference, doing one small piece of work and writing codes back into a, b or
 * c. Because every working value is a ref parameter, a result, enumerator or locked object stored
 * by one step is what later steps read. The steps fill PyRuntimeInfo from a string array and
 * resolve paths from it, check whether the Python engine is initialized, build typed GH_Structure
 * inputs through reflection, filter string lists, and dispose enumerators or release monitors.
 * Where a step branches, it sets a to a base number plus an offset multiplied by a 0 or 1
 * condition. Most steps with a return type return the default value, and their real output goes
 * out through the ref arguments.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

#nullable enable

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
		/// <summary>
		/// Reads input number k into i[k] as a GH_Structure whose item type comes from entry j of
		/// aj.ANSICodePageNumDatesep, then advances both counters. For example, with j = 0, k = 0
		/// and three entries, it fills i[0], leaves j = 1 and k = 1, and sets a to 226 because 1 is
		/// still below 3. Only once j reaches the count does a become 238.
		/// </summary>
		private static void WriterSeqNumAsDayFraction(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, GhostWriter.CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) 
		{
			// The item type is not taken directly from the entry's Type; the helper's result is
			// what both the structure and the generic method are built over, so they always agree.
			Type localType = GhostWriter.src.setFaultCodeSegmentState.InsertLineBreaksopDivision.DoesDefinitionMatchReferenceSystemConfigurationFile(aj.ANSICodePageNumDatesep[j].Type);;
			s = localType; 
			// GH_Structure<T> needs its T at compile time, so the structure is built by closing
			// the open generic over s at run time and creating it with its parameterless
			// constructor.
			var localObject = Activator.CreateInstance(typeof(Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new System.Type[]{s}));;
			t = localObject; 
			// The predicate delegate is created on first use and stored in a static field, so
			// later calls reuse it instead of allocating a new one each time. FirstOrDefault
			// returns null if no IGH_DataAccess method matches, and the next line would then
			// throw.
			var localVariable = typeof(Grasshopper.Kernel.IGH_DataAccess).GetMethods().FirstOrDefault(GhostWriter.CodeIDEPythonComponent.ActivationArgumentsRedirectionProxy.setTypeFormatCos ?? (GhostWriter.CodeIDEPythonComponent.ActivationArgumentsRedirectionProxy.setTypeFormatCos = new System.Func<System.Reflection.MethodInfo, System.Boolean>(GhostWriter.CodeIDEPythonComponent.ActivationArgumentsRedirectionProxy.ImpersonationQueryResultCommonTemplates.RelatedActivityIdLocality)));;
			// The matched method is generic, so it is closed over the same type s as the structure
			// it will receive.
			u = localVariable.MakeGenericMethod(new System.Type[]{s}); 
			// The argument array holds the input index and the empty structure in the order the
			// invoked method takes them.
			object[] localObject2 = new object[]{k, t};;
			v = localObject2; 
			var localBool = ((bool)u.Invoke(ak, v));;
			// MethodInfo.Invoke copies by-ref parameter values back into the argument array, so
			// v[1] holds whatever the call stored there, which may be a different object from t.
			i[k] = v[1]; 
			// k and j move forward together, so each entry of ANSICodePageNumDatesep is matched
			// with the input at the same position.
			var localNumber = k + 1;;
			k = localNumber; 
			var localNumber2 = j + 1;;
			j = localNumber2; 
			// The condition is multiplied by -12, so a falls to 226 while entries remain and stays
			// 238 once j reaches the count.
			var localNum = (j < (aj.ANSICodePageNumDatesep.Count) ? 1 : 0) * -12 + 238;;
			a = localNum; 
		}

		/// <summary>
		/// Hands the task kept in g back to the caller and sets b to 0.
		/// </summary>
		private static System.Threading.Tasks.Task DXNDSOaepHashAlgorithm(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, GhostWriter.CodeIDEPythonComponent i) 
		{
			var localTask = g;;
			b = 0; 
			return localTask;
		}

		/// <summary>
		/// Builds a PyRuntimeInfo in m from the trimmed lines of l, with r as the executable path.
		/// l needs at least nine elements, index 1 is not read, and a null element makes Trim
		/// throw. The value returned is default, so callers must read m.
		/// </summary>
		private static GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo PermissionSetSectionInfrastructure(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t) 
		{
			var localObject = new CodeIDEPythonComponent.PyRuntimeInfo 
			{
				PythonExe = r,
				PythonHome = l[0].Trim(),
				PythonLib = l[2].Trim(),
				PythonDllPath = l[3].Trim(),
				PythonVersion = l[4].Trim(),
				VersionDll = l[5].Trim(),
				SysPath = l[6].Trim(),
				Architecture = l[7].Trim(),
				OpenSslVersion = l[8].Trim()
			};;
			m = localObject; 
			// A non-empty PythonDllPath gives a = 756 (748 + 8); an empty or null one gives 748.
			var localNum = ((!string.IsNullOrEmpty(m.PythonDllPath)) ? 1 : 0) * 8 + 748;;
			a = localNum; 
			var localStruct = default(CodeIDEPythonComponent.PyRuntimeInfo);;
			return localStruct;
		}

		/// <summary>
		/// Only sets b to 0; none of the other arguments are touched.
		/// </summary>
		private static void SetRootObjectFormatDecimal(ref int a, ref int b, ref int c, ref GhostWriter.CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, GhostWriter.CodeIDEPythonComponent g) 
		{
			b = 0; 
		}

		/// <summary>
		/// Cleans entry k of j into l and sets a by whether anything is left; the list returned is
		/// default.
		/// </summary>
		private static System.Collections.Generic.List<string> SetExceptionAttributes(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, GhostWriter.CodeIDEPythonComponent o) 
		{
			// Whitespace is trimmed before quotes, so "  \"C:\\Py\"  " becomes C:\Py, while "\" a
			// \"" keeps its inner spaces and becomes " a ". Trim('"') strips every leading and
			// trailing quote, not just one pair.
			var localStr = j[k].Trim().Trim('"');;
			l = localStr; 
			// An entry that is empty or only whitespace after trimming gives a = 736; any other
			// entry gives 729.
			var localNum = ((string.IsNullOrWhiteSpace(l)) ? 1 : 0) * 7 + 729;;
			a = localNum; 
			var localList = default(System.Collections.Generic.List<string>);;
			return localList;
		}

		/// <summary>
		/// Writes fixed codes, b = 2 and c = 600, and returns null.
		/// </summary>
		private static string setFullTypeNameFieldMetadata(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) 
		{
			b = 2; 
			c = 600; 
			var localStr = default(System.String);;
			return localStr;
		}

		/// <summary>
		/// Disposes the IDisposable held in y and sets b to 4; the list returned is default.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> getPermissionSetSectionTab(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd) 
		{
			y.Dispose(); 
			b = 4; 
			var localList = default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);;
			return localList;
		}

		/// <summary>
		/// Stores the result of removeUnhandledExceptionIncreaseQuota in d; a becomes 585 when it
		/// is non-empty and 584 when it is null or empty.
		/// </summary>
		private static void EventSourceAddWeeks(ref int a, ref int b, ref int c, ref string d, bool e, GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo f) 
		{
			var localStr = removeUnhandledExceptionIncreaseQuota();;
			d = localStr; 
			var localNum = ((!string.IsNullOrEmpty(d)) ? 1 : 0) * 1 + 584;;
			a = localNum; 
		}

		/// <summary>
		/// A null, empty or whitespace d gives a = 12; otherwise a = 11.
		/// </summary>
		private static void CdsSyncEtwBCLProviderLdlocS(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f) 
		{
			var localNum = ((string.IsNullOrWhiteSpace(d)) ? 1 : 0) * 1 + 11;;
			a = localNum; 
		}

		/// <summary>
		/// The List enumerator is a struct, so it is disposed through the ref parameter to act on
		/// the caller's copy; b is then set to 4.
		/// </summary>
		private static void VTSAFEARRAYPrinterShortcuts(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, GhostWriter.CodeIDEPythonComponent g) 
		{
			e.Dispose(); 
			b = 4; 
		}

		/// <summary>
		/// Starts the task from m.BSTRMarshalersetMethodName and keeps it in e so a later step can
		/// use it. A task that has already completed gives a = 206; a pending one gives 205.
		/// </summary>
		private static void CommonPrefixWithMetadataSectionSchemaVersion(ref int a, ref int b, ref int c, System.Exception d, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState i, ref System.Exception j, ref System.Exception k, ref string l, GhostWriter.CodeIDEPythonComponent m) 
		{
			var localTask = m.BSTRMarshalersetMethodName();;
			e = localTask; 
			var localNum = ((e.IsCompleted) ? 1 : 0) * 1 + 205;;
			a = localNum; 
		}

		/// <summary>
		/// Stores the directory part of path f in g and sets a to 624. Path.GetDirectoryName
		/// returns null for a root such as C:\, so g can be null; the string returned is default.
		/// </summary>
		private static string DictionaryBaseInternalPartitionEnumerable(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t) 
		{
			var localStr = System.IO.Path.GetDirectoryName(f);;
			g = localStr; 
			a = 624; 
			var localStr2 = default(System.String);;
			return localStr2;
		}

		/// <summary>
		/// Clears o and sets a by whether the file at path n exists. A missing file gives 753; an
		/// existing one gives 752. File.Exists returns false rather than throwing on a null or
		/// malformed path.
		/// </summary>
		private static GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo StringComparerAddOnLogSwitchLevel(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t) 
		{
			string localStr = null;;
			o = localStr; 
			var localNum = ((!System.IO.File.Exists(n)) ? 1 : 0) * 1 + 752;;
			a = localNum; 
			var localStruct = default(CodeIDEPythonComponent.PyRuntimeInfo);;
			return localStruct;
		}

		/// <summary>
		/// Copies the ANSI C string at pointer g into i. PtrToStringAnsi returns null for a zero
		/// pointer, so a null pointer and an empty string both give a = 596; any other text gives
		/// 589.
		/// </summary>
		private static string UseExistingIsArray(ref int a, ref int b, ref int c, System.Exception d, ref uint e, ref uint f, ref nint g, ref string i, ref string j, ref object k, ref string l) 
		{
			var localStr = Marshal.PtrToStringAnsi(g);;
			i = localStr; 
			var localNum = ((string.IsNullOrEmpty(i)) ? 1 : 0) * 7 + 589;;
			a = localNum; 
			var localStr2 = default(System.String);;
			return localStr2;
		}

		/// <summary>
		/// Branches on whether the Python engine is already initialized: 314 if it is, 313 if not.
		/// The bool returned is default.
		/// </summary>
		private static bool AddPermissionFileAssociationEntry(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, GhostWriter.CodeIDEPythonComponent x) 
		{
			var localNum = ((Python.Runtime.PythonEngine.IsInitialized) ? 1 : 0) * 1 + 313;;
			a = localNum; 
			var localBool = default(System.Boolean);;
			return localBool;
		}

		/// <summary>
		/// Only sets b to 0.
		/// </summary>
		private static void GetUninitializedObjectIFormatterConverter(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, GhostWriter.CodeIDEPythonComponent g) 
		{
			b = 0; 
		}

		/// <summary>
		/// Records in e whether the process runs on Windows, starts an empty result list in f, and
		/// puts the enumerator over the component's string list in g. Since the enumerator is a
		/// struct held by ref, later steps advance this same instance; a is set to 560.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo> MaximumAgeUnitUpdateFilter(ref int a, ref int b, ref int c, System.Exception d, ref bool e, ref System.Collections.Generic.List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator g, ref string i, ref string j, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo k, ref string l, GhostWriter.CodeIDEPythonComponent m) 
		{
			bool localBool = System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(OSPlatform.Windows);;
			e = localBool; 
			var localList = new System.Collections.Generic.List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo>();;
			f = localList; 
			var localEnumerator = m.EnforceJapaneseEraYearRangesStageComponentFile().GetEnumerator();;
			g = localEnumerator; 
			a = 560; 
			var localList2 = default(System.Collections.Generic.List<GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo>);;
			return localList2;
		}

		/// <summary>
		/// Stores the enumerator's current item in at, then sets a to 138 if the cached static
		/// delegate is already set and to 137 if it is still null.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> ObjectUserIsNull(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd) 
		{
			var localObject = u.Current;;
			at = localObject; 
			var localNum = ((GhostWriter.CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.TokenOwnerGetRunningObjectTable != null) ? 1 : 0) * 1 + 137;;
			a = localNum; 
			var localList = default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);;
			return localList;
		}

		/// <summary>
		/// Fetches the string list for k into e; a non-empty list gives a = 384 and an empty one
		/// gives 383.
		/// </summary>
		private static bool IChannelSenderRemoting(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref string g, ref bool i, ref System.Exception j, string k, GhostWriter.CodeIDEPythonComponent l) 
		{
			var localList = GetRectArraygetInstance(k);;
			e = localList; 
			var localNum = ((e.Count != 0) ? 1 : 0) * 1 + 383;;
			a = localNum; 
			var localBool = default(System.Boolean);;
			return localBool;
		}

		/// <summary>
		/// Monitor.Exit must run on the thread that entered the lock on e, or it throws
		/// SynchronizationLockException; b is then set to 3.
		/// </summary>
		private static System.Threading.Tasks.Task DriveInfoReleaseBoundObjects(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref bool f, ref System.Threading.Tasks.Task g, GhostWriter.CodeIDEPythonComponent i) 
		{
			Monitor.Exit(e); 
			b = 3; 
			var localTask = default(System.Threading.Tasks.Task);;
			return localTask;
		}

		/// <summary>
		/// Sets a to 91 if the cached static delegate already exists and to 90 if it is still null.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> GetHashFromFileGetZoneAndOrigin(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd) 
		{
			var localNum = ((GhostWriter.CodeIDEPythonComponent.CancelAfterAllowPartiallyTrustedCallersAttribute.NOTIFCONVERTWARNINGIteratorOfTToIteratorAdapter != null) ? 1 : 0) * 1 + 90;;
			a = localNum; 
			var localList = default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);;
			return localList;
		}

		/// <summary>
		/// Like the other engine checks, a is 401 when Python is initialized and 400 when it is
		/// not.
		/// </summary>
		private static bool FindClosestLinecArgs(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.PyObject e, ref Python.Runtime.Py.GILState f, ref Python.Runtime.PyObject g, ref object i, ref Rhino.Geometry.BoundingBox j, ref object k, ref bool l, ref Rhino.Geometry.BoundingBox m, GhostWriter.CodeIDEPythonComponent n) 
		{
			var localNum = ((Python.Runtime.PythonEngine.IsInitialized) ? 1 : 0) * 1 + 400;;
			a = localNum; 
			var localBool = default(System.Boolean);;
			return localBool;
		}

		/// <summary>
		/// A null Python object k gives a = 421; a non-null one gives 420.
		/// </summary>
		private static bool PopulateDefaultValuesgetSetupInformation(ref int a, ref int b, ref int c, System.Exception d, ref Python.Runtime.Py.GILState e, ref Python.Runtime.PyObject f, ref Python.Runtime.PyObject g, ref bool i, GhostWriter.CodeIDEPythonComponent j, Python.Runtime.PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l) 
		{
			var localNum = ((k == null) ? 1 : 0) * 1 + 420;;
			a = localNum; 
			var localBool = default(System.Boolean);;
			return localBool;
		}

		/// <summary>
		/// Puts in f whether paths g and i point to the same place once both are made absolute. The
		/// comparison is ordinal, so C:\Py and c:\py count as different even on Windows. Relative
		/// segments such as .. are resolved first. It also sets b = 6 and c = 789 and returns
		/// default.
		/// </summary>
		private static bool ShadowCopyDirectoriesValueTypeForwardedFromAttribute(ref int a, ref int b, ref int c, System.Exception d, ref System.StringComparison e, ref bool f, string g, string i) 
		{
			var localEnum = StringComparison.Ordinal;;
			e = localEnum; 
			var localBool = string.Equals(System.IO.Path.GetFullPath(g), System.IO.Path.GetFullPath(i), e);;
			f = localBool; 
			b = 6; 
			c = 789; 
			var localBool2 = default(System.Boolean);;
			return localBool2;
		}

		/// <summary>
		/// Only moves a to 733.
		/// </summary>
		private static System.Collections.Generic.List<string> UCOMIPersistFileAddOtherMethod(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, GhostWriter.CodeIDEPythonComponent o) 
		{
			a = 733; 
			var localList = default(System.Collections.Generic.List<string>);;
			return localList;
		}

		/// <summary>
		/// Only moves a to 119.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> CurrentCountEndGetRequestStream(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd) 
		{
			a = 119; 
			var localList = default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);;
			return localList;
		}

		/// <summary>
		/// Stores d in the component before reading the value back from the component's getter. An
		/// ordinal mismatch with InvalidOperationCannotRemoveFromStackOrQueueInvalid gives a = 397;
		/// an exact match gives 396.
		/// </summary>
		private static void AgePendingBuffersResultsOnlyOnCanceled(ref int a, ref int b, ref int c, ref string d, ref bool e, ref string f, GhostWriter.CodeIDEPythonComponent g) 
		{
			g.NoResourceLookupObjectHandleOnStack = d; var localStr = g.getVersionAddedUrlIdentityPermissionAttribute();;
			f = localStr; 
			var localNum = ((!string.Equals(f, g.InvalidOperationCannotRemoveFromStackOrQueueInvalid, StringComparison.Ordinal)) ? 1 : 0) * 1 + 396;;
			a = localNum; 
		}

		/// <summary>
		/// Stores the result built from the component's current value in d and copies its Runtime
		/// into pyRuntimeInfo, whether or not a message came with it. A null Message gives a = 538;
		/// a non-null one gives 537.
		/// </summary>
		private static void getServicePackMajorFailedAssemblyInfo(ref int a, ref int b, ref int c, ref GhostWriter.CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, GhostWriter.CodeIDEPythonComponent g) 
		{
			var localStruct = g.IndexRangeFromUnixTimeSeconds(g.getDigestMethodSetStateMachine);;
			d = localStruct; 
			pyRuntimeInfo = d.Runtime;;
			var localNum = ((d.Message == null) ? 1 : 0) * 1 + 537;;
			a = localNum; 
		}

		/// <summary>
		/// Filters d with the cached predicate and drops duplicates by ordinal comparison, keeping
		/// the first occurrence of each. For example, ["a", "A", "a"] becomes ["a", "A"] if the
		/// predicate accepts all three. Unlike most steps, this one returns its real result.
		/// </summary>
		private static System.Collections.Generic.List<string> lpVarValueFormatDecimal(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<string> d, ref string e, ref System.StringComparer f, GhostWriter.CodeIDEPythonComponent g) 
		{
			var localParser = StringComparer.Ordinal;;
			f = localParser; 
			var localList = d.Where(GhostWriter.CodeIDEPythonComponent.ActivationArgumentsRedirectionProxy.ModeGBIList ?? (GhostWriter.CodeIDEPythonComponent.ActivationArgumentsRedirectionProxy.ModeGBIList = new System.Func<System.String, System.Boolean>(GhostWriter.CodeIDEPythonComponent.ActivationArgumentsRedirectionProxy.ImpersonationQueryResultCommonTemplates.ThrowIfCancellationRequestedMonthToken))).Distinct<string>(f).ToList<string>();;
			b = 0; 
			return localList;
		}

		/// <summary>
		/// Writes fixed codes, b = 3 and c = 286.
		/// </summary>
		private static void SetConstantTail(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string>>.Enumerator e, ref System.Tuple<Grasshopper.Kernel.GH_RuntimeMessageLevel, string> f, GhostWriter.CodeIDEPythonComponent g) 
		{
			b = 3; 
			c = 286; 
		}

		/// <summary>
		/// Saves the result of d.outCharscFuncs in a static field, then lets the base component
		/// handle being added to document e.
		/// </summary>
		private static void AllocateDataSlotASCIIByteArray(ref int a, ref int b, ref int c, GhostWriter.CodeIDEPythonComponent d, Grasshopper.Kernel.GH_Document e) 
		{
			var localBool = d.outCharscFuncs();;
			ReRegisterForFinalizeEnforceJapaneseEraYearRanges = localBool; ((CodeIDEBaseComponent)d).AddedToDocument(e);;
			b = 0; 
		}

		/// <summary>
		/// Only sets b to 0.
		/// </summary>
		private static void LoaderInformationSetLocalSymInfo(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> f, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Python.Runtime.Py.GILState w, ref System.Collections.Generic.List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref Python.Runtime.PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref Python.Runtime.PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, GhostWriter.CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak) 
		{
			b = 0; 
		}

		/// <summary>
		/// Writes fixed codes, b = 4 and c = 647, and returns null.
		/// </summary>
		private static string getContextPropertiesTryParseExact(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object i, ref string j, ref System.Collections.Generic.List<string>.Enumerator k, ref string l, ref string[] m, ref int n, ref string o, ref System.Collections.Generic.IEnumerator<string> p, ref string q, ref System.Collections.Generic.IEnumerator<string> r, ref string s, ref string t) 
		{
			b = 4; 
			c = 647; 
			var localStr = default(System.String);;
			return localStr;
		}

		/// <summary>
		/// The indexer adds key f or overwrites an existing value, so a repeated key does not throw
		/// as Dictionary.Add would.
		/// </summary>
		private static void DomainEncoderExceptionFallback(ref int a, ref int b, ref int c, string d, System.Collections.Generic.Dictionary<string, object> e, string f) 
		{
			e[f] = d; b = 0;;
		}

		/// <summary>
		/// Returns true whatever the versions and runtime info passed in, and sets b to 0.
		/// </summary>
		private static bool AddAccessEra(ref int a, ref int b, ref int c, ref object d, ref System.Version e, ref System.Version f, ref string g, GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo i) 
		{
			var localBool = true;;
			b = 0; 
			return localBool;
		}

		/// <summary>
		/// Not every IEnumerator implements IDisposable, so y is null for those. A null y gives a =
		/// 80 and a non-null one gives 79.
		/// </summary>
		private static System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> InternalResolvesetCreationTime(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool> e, ref string f, ref string[] g, ref object i, ref string j, ref Python.Runtime.Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> s, ref System.Text.RegularExpressions.Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref System.IDisposable y, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref System.Text.RegularExpressions.Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref System.Collections.Generic.List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref System.Collections.Generic.List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, GhostWriter.CodeIDEPythonComponent bd) 
		{
			var localParser = u as System.IDisposable;;
			y = localParser; 
			var localNum = ((y == null) ? 1 : 0) * 1 + 79;;
			a = localNum; 
			var localList = default(System.Collections.Generic.List<GhostWriter.ReflectionMemberAccessComponentRelativePath.getAppDomainInitializerArgumentssetAsBool>);;
			return localList;
		}

		/// <summary>
		/// Sets a to 31 if a file exists at path l and to 30 if not, including when l is null.
		/// </summary>
		private static void OnSerializedAttributeGetPropertyProps(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref string u, ref string v, ref string w, string x, string y, GhostWriter.CodeIDEPythonComponent z) 
		{
			var localNum = ((System.IO.File.Exists(l)) ? 1 : 0) * 1 + 30;;
			a = localNum; 
		}

		/// <summary>
		/// Copies the executable path from pyRuntimeInfo into pyExePath and sets b to 0.
		/// </summary>
		private static void RemotingXmlConfigFileParsergetRelatedActivityId(ref int a, ref int b, ref int c, ref GhostWriter.CodeIDEPythonComponent.setViewAccessControlMethodSignatureInArray d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, GhostWriter.CodeIDEPythonComponent g) 
		{
			var localStr = pyRuntimeInfo.PythonExe;;
			pyExePath = localStr; b = 0;;
		}

		/// <summary>
		/// Only sets b to 4 and returns a null list.
		/// </summary>
		private static System.Collections.Generic.List<string> ReadOnlyDictionaryValueCollectiongetDecoderFallback(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m) 
		{
			b = 4; 
			var localList = default(System.Collections.Generic.List<string>);;
			return localList;
		}

		/// <summary>
		/// Returns the list built up in g and sets b to 0.
		/// </summary>
		private static System.Collections.Generic.List<string> UnicodeCategoryIsPersistent(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref System.Collections.Generic.List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref System.Collections.Generic.List<string>.Enumerator m, ref string n, GhostWriter.CodeIDEPythonComponent o) 
		{
			var localList = g;;
			b = 0; 
			return localList;
		}

		/// <summary>
		/// Joins PythonHome and VersionDll into n. If VersionDll is an absolute path, Path.Combine
		/// returns it unchanged, and a null part makes it throw. A non-empty PythonLib gives a =
		/// 751; an empty one gives 750.
		/// </summary>
		private static GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo AccountKrbtgtSidCondBranch(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string i, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler j, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo k, ref string[] l, ref GhostWriter.CodeIDEPythonComponent.PyRuntimeInfo m, ref string n, ref string o, ref System.Exception p, ref string q, string r, bool s, bool t) 
		{
			var localStr = System.IO.Path.Combine(m.PythonHome, m.VersionDll);;
			n = localStr; 
			var localNum = ((!string.IsNullOrEmpty(m.PythonLib)) ? 1 : 0) * 1 + 750;;
			a = localNum; 
			var localStruct = default(CodeIDEPythonComponent.PyRuntimeInfo);;
			return localStruct;
		}
	}
}
