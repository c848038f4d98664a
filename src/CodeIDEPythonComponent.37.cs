/*
 * Runs the Python scripting component as a chain of small static step methods that all share one
 * calling pattern. Each step takes its working variables by reference and either writes the next
 * step number into state or sets exitKind (sometimes with leaveState) to end or leave the current
 * stage. The component instance is passed in whenever a step needs its parameters or fields. The
 * steps cover several tasks: reading inputs into an array, walking Python tuples, swapping output
 * parameters, acquiring and releasing the Python GIL, collecting interpreter search paths, and
 * parsing version numbers and quoted lists. Loop steps increment an index and pick the next state
 * from a comparison, so the body state repeats until the bound is reached.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Grasshopper.Kernel;
using Microsoft.CSharp.RuntimeBinder;
using Python.Runtime;
using Rhino.Geometry;

namespace GhostWriter
{
	public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
	{
		 /// <summary>
		 /// Ends this stage with exitKind 1 and returns the default empty list; the caller's ref
		 /// variables keep whatever earlier steps stored in them.
		 /// </summary>
		 static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> EventDataToBoolean(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Value, string Markdown)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Value, string Markdown)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			exitKind = 1;
			return default;
		}
		 /// <summary>
		 /// Copies the enumerator's current item into the shared current variable, then branches on
		 /// a static field: if it is null the next state is 347, otherwise 348.
		 /// </summary>
		 static bool InternalElementTypeEAccountDomainAdminsSid(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator items, ref object current, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			current=items.Current;
			state=347 + ((FromBaseTransformModePOLICYCREATEACCOUNT.GetDisplayNameConfigurationFileValue==null)?0:1);
			return default;
		}
		 /// <summary>
		 /// Returns the PyObject that earlier steps stored in result, with exitKind 0 marking a
		 /// normal return; the module and string arguments are not read here.
		 /// </summary>
		 static PyObject AssertFailureFrameSecurityDescriptorWithResolver(ref int state, ref int exitKind, ref int leaveState, ref PyObject result, PyModule e, string f)
		{
			var tmp=result;
			exitKind=0;
			return tmp;
		}
		 /// <summary>
		 /// Takes the enumerator as IDisposable because a non-generic IEnumerator need not
		 /// implement it. A non-null result goes to state 77, where it can be disposed; null goes
		 /// to 78.
		 /// </summary>
		 static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> ApplicationIsolationByRoamingUserDaylightTime(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Value, string Markdown)> s, ref Regex t, ref System.Collections.IEnumerator enumerator, ref string v, ref string w, ref string x, ref IDisposable disposable, ref Dictionary<string, (string Value, string Markdown)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			disposable=enumerator as System.IDisposable;
			state=77 + ((disposable!=null)?0:1);
			return default;
		}
		 static List<string> WrappedObjectDigitFormat(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref List<string> result, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			var tmp=result;
			exitKind=0;
			return tmp;
		}
		 /// <summary>
		 /// Unconditional jump to state 189 with no other effect.
		 /// </summary>
		 static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> LdargSTable(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Value, string Markdown)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Value, string Markdown)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			state=189;
			return default;
		}
		 /// <summary>
		 /// Finishes this void stage with exitKind 0; the string and dictionary arguments are not
		 /// touched.
		 /// </summary>
		 static void FirstPermissionThatFailedSoapAttributeType(ref int state, ref int exitKind, ref int leaveState, string d, Dictionary<string, object> e, string f)
		{
			exitKind=0;
		}
		 /// <summary>
		 /// Sets exitKind 3 and records 746 in leaveState, so the caller continues at that state
		 /// once it has left the current stage rather than jumping straight there.
		 /// </summary>
		 static List<string> RsaSignAddMethod(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			exitKind = 3;
			leaveState = 746;
			return default;
		}
		 /// <summary>
		 /// Lazily builds a cached dynamic member-get call site, evaluates it on node, passes that
		 /// result through a second cached call site, and stores the result's enumerator for the
		 /// loop at state 113.
		 /// </summary>
		 static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> SerializationEventsCacheIntPtrArrayTypeInfo(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object buffer, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Value, string Markdown)> s, ref Regex t, ref System.Collections.IEnumerator enumerator, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Value, string Markdown)> z, ref bool aa, ref string[] ab, ref int ac, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object node, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			// The call site is created only once and kept in a static field, so later runs reuse
			// the binder instead of rebuilding it.
			if (CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FlushFinalBlockSkipVerificationInFullTrust == null)
			{
				// The member name is assembled into a char array; buffer keeps a reference to that
				// same array.
				char[] memberName = new char[4];
				buffer = memberName;
				memberName[0] = (char)(141u ^ 232u);
				memberName[1] = (char)(183u ^ 219u);
				memberName[2] = (char)(47u ^ 91u);
				memberName[3] = (char)(205u ^ 190u);
				CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FlushFinalBlockSkipVerificationInFullTrust = CallSite<Func<CallSite, object, object>>.Create(Microsoft.CSharp.RuntimeBinder.Binder.GetMember(CSharpBinderFlags.None, new string(memberName), typeof(CodeIDEPythonComponent), new CSharpArgumentInfo[] { CSharpArgumentInfo.Create(CSharpArgumentInfoFlags.None, null) }));
			}
			// Two dynamic calls run in order: the member get on node, then the second site on its
			// result. GetEnumerator is itself bound dynamically, so a result without that method
			// fails at run time.
			enumerator = CodeIDEPythonComponent.HashValueSizeGuidPropertySet.IsolatedStorageFilesetListSeparator.Target(CodeIDEPythonComponent.HashValueSizeGuidPropertySet.IsolatedStorageFilesetListSeparator, CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FlushFinalBlockSkipVerificationInFullTrust.Target(CodeIDEPythonComponent.HashValueSizeGuidPropertySet.FlushFinalBlockSkipVerificationInFullTrust, node)).GetEnumerator();
			state=113;
			return default;
		}
		 /// <summary>
		 /// Ends this stage with exitKind 4 and the default false; the GIL, PyObject and preview
		 /// arguments are left as they are.
		 /// </summary>
		 static bool VARFLAGFUIDEFAULTCollectFromClientContext(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref Py.GILState e, ref PyObject f, ref PyObject g, ref bool i, CodeIDEPythonComponent j, PyObject k, Grasshopper.Kernel.IGH_PreviewArgs l)
		{
			exitKind=4;
			return default;
		}
		 /// <summary>
		 /// Loop step over the component's setWindowTopBr collection. After incrementing, index is
		 /// compared with Count: with Count 3 and index now 2 the next state is 250 and the body
		 /// runs again; at index 3 it falls through to 262.
		 /// </summary>
		 static void ThrowExceptionForHRIsValueFaulted(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref object e, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int index, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent component, Grasshopper.Kernel.IGH_DataAccess ak)
		{
			index += 1;
			state=262 + ((index<component.setWindowTopBr.Count)?-12:0);
		}
		 /// <summary>
		 /// Same leave pattern as the step above but targets state 743: exitKind 3 with the pending
		 /// state in leaveState.
		 /// </summary>
		 static List<string> VarArgsNativeMethods(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			exitKind = 3;
			leaveState = 743;
			return default;
		}
		 /// <summary>
		 /// Reads a null-terminated ANSI string from native memory. Marshal.PtrToStringAnsi returns
		 /// null for a zero pointer, and IsNullOrEmpty treats that like an empty string, sending
		 /// both to state 618; a non-empty string goes to 611.
		 /// </summary>
		 static string SingleDomaingetIsDynamic(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref uint e, ref uint f, ref nint pointer, ref string text, ref string j, ref object k, ref string l)
		{
			text=Marshal.PtrToStringAnsi(pointer);
			state=611 + ((string.IsNullOrEmpty(text))?7:0);
			return default;
		}
		 /// <summary>
		 /// Cleans one item of a split list by removing surrounding whitespace first and then
		 /// double quotes. For example, '  "abc" ' becomes 'abc', but '" abc "' keeps its inner
		 /// spaces as ' abc ' because whitespace is trimmed only before the quotes are removed.
		 /// </summary>
		 static List<string> EventArgsLineNo(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref object e, ref string f, ref List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] parts, ref int index, ref string item, ref List<string>.Enumerator m, ref string n, CodeIDEPythonComponent o)
		{
			item=parts[index].Trim().Trim(new char[]{'"'});
			// Blank items go to state 758, where they can be skipped; any other item goes to 751.
			state=751 + ((string.IsNullOrWhiteSpace(item))?7:0);
			return default;
		}
		 /// <summary>
		 /// Unconditional jump to state 735.
		 /// </summary>
		 static List<string> IsBrowserDisplayToUniversalTime(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref List<string> e, ref bool f, ref string g, ref object i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref string m)
		{
			state=735;
			return default;
		}
		 /// <summary>
		 /// Disposes the List enumerator before ending the stage with exitKind 1. Because it is a
		 /// struct passed by ref, the caller's copy is the one disposed.
		 /// </summary>
		 static List<string> ElementCountConstrained(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref object e, ref string f, ref List<string> g, ref System.Collections.Generic.HashSet<string> i, ref string[] j, ref int k, ref string l, ref List<string>.Enumerator enumerator, ref string n, CodeIDEPythonComponent o)
		{
			enumerator.Dispose();
			exitKind=1;
			return default;
		}
		 /// <summary>
		 /// Advances the enumerator: while items remain the next state is 353, and once MoveNext
		 /// returns false the loop exits to 357.
		 /// </summary>
		 static bool TYPEATTRgetMachineName(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator enumerator, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			state=357 + ((enumerator.MoveNext())?-4:0);
			return default;
		}
		 /// <summary>
		 /// Checks the Python engine: if it is initialized the next state is 425, otherwise 424, so
		 /// the engine is not used before it is ready.
		 /// </summary>
		 static bool AllocHGlobalgetBlockSizeValue(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref PyObject e, ref Py.GILState f, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			state=424 + ((PythonEngine.IsInitialized)?1:0);
			return default;
		}
		 /// <summary>
		 /// Releases the GIL taken in SetAuditRulegetFullName, then leaves with exitKind 3.
		 /// leaveState is not set here, so the caller uses whatever value it already holds.
		 /// </summary>
		 static bool SignatureAlgorithmExchange(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref PyObject e, ref Py.GILState gil, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			gil.Dispose();
			exitKind=3;
			return default;
		}
		 /// <summary>
		 /// Builds a three-part Version from regex capture groups 1 to 3 and returns true with
		 /// exitKind 0. int.Parse throws if a group is empty, non-numeric or too large for an int,
		 /// and Version throws on negative parts.
		 /// </summary>
		 static bool RemainderNOTSUPPORTED(ref int state, ref int exitKind, ref int leaveState, ref object d, ref Match match, ref Version version, string g)
		{
			version=new Version(int.Parse(match.Groups[1].Value), int.Parse(match.Groups[2].Value), int.Parse(match.Groups[3].Value));
			var tmp=true;
			exitKind=0;
			return tmp;
		}
		 /// <summary>
		 /// Converts the value read from input index through the helper on the Properties type and
		 /// stores it at the same position in values, so the array stays index-aligned with the
		 /// inputs, then continues at state 259.
		 /// </summary>
		 static void getUnicodeStrongNameTokenFromAssembly(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref object e, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] values, ref int j, ref int index, ref object value, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
		{
			values[index]=Properties.IsNetFxLegacyManagedDeflateStreamHIJRI.getKeyContainerNamegetLowestBreakIteration.PublicKeyAlgorithmAddMinutes(value);
			state=259;
		}
		 /// <summary>
		 /// Compares text with the component field using an ordinal comparison, so case and culture
		 /// matter: a match goes to state 416, anything else to 417.
		 /// </summary>
		 static void AsyncbufferSize(ref int state, ref int exitKind, ref int leaveState, ref string text, ref bool e, ref string f, CodeIDEPythonComponent component)
		{
			state=416 + ((string.Equals(text,component.dwLowDateTimeVTSTOREDOBJECT,StringComparison.Ordinal))?0:1);
		}
		 /// <summary>
		 /// Collects candidate Python search paths in a fixed order: entries derived from the
		 /// rhinoPyPath value first, then one platform-specific path, then the component's extra
		 /// paths. Earlier entries therefore come first in the list, and duplicates are not removed
		 /// here.
		 /// </summary>
		 static List<string> SetMethodBodyPrintScreen(ref int state, ref int exitKind, ref int leaveState, ref List<string> paths, ref string path, ref StringComparer f, CodeIDEPythonComponent component)
		{
			bool isWindows=RuntimeInformation.IsOSPlatform(OSPlatform.Windows);
			paths=new List<string>();
			// rhinoPyPath is a static member, so its value is shared across all component
			// instances and is overwritten on each call.
			rhinoPyPath=VectorViewToReadOnlyCollectionAdapterEvidenceTypeDescriptor();
			if (!string.IsNullOrWhiteSpace(rhinoPyPath)) paths.AddRange(component.TypeEntryStructureToPtr(rhinoPyPath));
			// Windows and other platforms use different helpers for the single extra path; a blank
			// result from either is left out.
			path=isWindows?FileIOPermissionAttributeDarkCyan():SingleCallBlobData();
			if (!string.IsNullOrWhiteSpace(path)) paths.Add(path);
			paths.AddRange(component.SetObservedSetType());
			// The platform check is reused to branch: Windows continues at 763, other systems at
			// 762. The list is returned through paths, not through the return value.
			state=762 + ((isWindows)?1:0);
			return default;
		}
		 static string PropertyAnalysisSourceException(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator enumerator, ref string j, ref string k, ref string l, ref IDisposable disposable)
		{
			disposable=enumerator as System.IDisposable;
			state=633 + ((disposable!=null)?0:1);
			return default;
		}
		 /// <summary>
		 /// Replaces the output parameter at outputIndex with a new instance of paramType, copying
		 /// name, nickname, description and access from the setWindowTopBr entry at sourceIndex.
		 /// Registering at the same index keeps the output's position.
		 /// </summary>
		 static void SizedArrayManifestRunner(ref int state, ref int exitKind, ref int leaveState, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref Grasshopper.Kernel.IGH_Param k, ref int outputIndex, ref int sourceIndex, ref System.Type paramType, ref Grasshopper.Kernel.IGH_Param param, ref Grasshopper.Kernel.IGH_Param p, ref object q, CodeIDEPythonComponent component)
		{
			component.Params.UnregisterOutputParameter(component.Params.Output[outputIndex], true);
			// paramType needs a public parameterless constructor and must implement IGH_Param;
			// otherwise CreateInstance or the cast throws.
			param=(IGH_Param)Activator.CreateInstance(paramType);
			param.Name=component.setWindowTopBr[sourceIndex].Name;
			param.NickName=component.setWindowTopBr[sourceIndex].Name;
			param.Description=component.setWindowTopBr[sourceIndex].Description;
			param.Access=component.setWindowTopBr[sourceIndex].Access;
			component.Params.RegisterOutputParam(param,outputIndex);
			state=221;
		}
		 /// <summary>
		 /// Branches on whether a process object exists: non-null goes to state 637, null to 638.
		 /// </summary>
		 static string ExpiredIStoreBindingResult(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref Process process, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref IDisposable m)
		{
			state=637 + ((process!=null)?0:1);
			return default;
		}
		 /// <summary>
		 /// Reads one element of a Python tuple by position for the loop over its items, then
		 /// continues at 279. An index past the tuple's length raises an error from Python.Runtime.
		 /// </summary>
		 static void DynamicBaseValueInstalledUICulture(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref object e, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int j, ref int k, ref object l, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref PyObject ac, ref Python.Runtime.PyTuple tuple, ref int ae, ref int index, ref PyObject item, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess ak)
		{
			item=tuple[index];
			state=279;
		}
		 /// <summary>
		 /// value is reset to null before reading, so a failed GetData leaves null rather than the
		 /// previous input's value. Null is not IGH_Goo and goes to state 254; wrapped Grasshopper
		 /// data goes to 253.
		 /// </summary>
		 static void getExcludeContainsKey(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref object e, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> f, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> g, ref object[] i, ref int j, ref int index, ref object value, ref System.Type m, ref object n, ref System.Reflection.MethodInfo o, ref object[] p, ref System.Reflection.MethodInfo q, ref object r, ref System.Type s, ref object t, ref System.Reflection.MethodInfo u, ref object[] v, ref Py.GILState w, ref List<Python.Runtime.PyObject> x, ref Python.Runtime.PyDict y, ref int z, ref bool aa, ref Python.Runtime.PyTuple ab, ref PyObject ac, ref Python.Runtime.PyTuple ad, ref int ae, ref int af, ref PyObject ag, ref Python.Runtime.PythonException ah, ref System.Exception ai, CodeIDEPythonComponent aj, Grasshopper.Kernel.IGH_DataAccess access)
		{
			value=null;
			access.GetData(index, ref value);
			state=253 + ((value is Grasshopper.Kernel.Types.IGH_Goo)?0:1);
		}
		 /// <summary>
		 /// Asks Grasshopper to expire the component and recompute the solution, then ends with
		 /// exitKind 0.
		 /// </summary>
		 static void CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONALTransformMetadata(ref int state, ref int exitKind, ref int leaveState, CodeIDEPythonComponent component)
		{
			component.ExpireSolution(true);
			exitKind=0;
		}
		 /// <summary>
		 /// Loop step over the parts array: after incrementing, an index still below parts.Length
		 /// goes to state 80 for the next part; for example, with 4 parts, index 4 exits to 87.
		 /// </summary>
		 static List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> DecodergetEntryPoint(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref List<Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor> e, ref string f, ref string[] g, ref object i, ref string j, ref Py.GILState k, ref object l, ref object m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref object q, ref string r, ref Dictionary<string, (string Value, string Markdown)> s, ref Regex t, ref System.Collections.IEnumerator u, ref string v, ref string w, ref string x, ref IDisposable y, ref Dictionary<string, (string Value, string Markdown)> z, ref bool aa, ref string[] parts, ref int index, ref string ad, ref Match ae, ref int af, ref int ag, ref int ah, ref int ai, ref object aj, ref string ak, ref string al, ref bool am, ref string an, ref string ao, ref List<string> ap, ref object aq, ref object ar, ref object @as, ref object at, ref List<string> au, ref object av, ref object aw, ref System.Collections.IEnumerator ax, ref object ay, ref int az, ref string ba, ref bool bb, ref string bc, CodeIDEPythonComponent bd)
		{
			index += 1;
			state=87 + ((index<parts.Length)?-7:0);
			return default;
		}
		 /// <summary>
		 /// Leave pattern with pending state 698 stored in leaveState and exitKind 3.
		 /// </summary>
		 static string getAceFlagsComInterfaceType(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref Process e, ref object f, ref Regex g, ref System.Collections.IEnumerator i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref IDisposable p)
		{
			exitKind = 3;
			leaveState = 698;
			return default;
		}
		 /// <summary>
		 /// Returns false with exitKind 0; the two strings and the comparison mode are not used on
		 /// this path.
		 /// </summary>
		 static bool UserNameFoundMonthPatternFlag(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref StringComparison e, ref bool f, string g, string i)
		{
			var tmp=false;
			exitKind=0;
			return tmp;
		}
		 /// <summary>
		 /// Branches on another static field: null goes to state 362, non-null to 363.
		 /// </summary>
		 static bool getHostExecutionContextManagerSink(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Py.GILState i, ref object j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref System.Collections.IEnumerator p, ref object q, ref string r, ref System.IDisposable s, ref int t, ref string u, ref bool v, ref string w, CodeIDEPythonComponent x)
		{
			state=362 + ((FromBaseTransformModePOLICYCREATEACCOUNT.getXmlNsForClrTypeWithNsAndAssemblygetProperties==null)?0:1);
			return default;
		}
		 /// <summary>
		 /// Acquires the Python GIL for the current thread before any Python object is touched. The
		 /// returned state must later be disposed, as SignatureAlgorithmExchange does, or the lock
		 /// stays held.
		 /// </summary>
		 static bool SetAuditRulegetFullName(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref PyObject e, ref Py.GILState gil, ref PyObject g, ref object i, ref BoundingBox j, ref object k, ref bool l, ref BoundingBox m, CodeIDEPythonComponent n)
		{
			gil = Py.GIL();
			state=428;
			return default;
		}
		 /// <summary>
		 /// Counter loop over unsigned values: with count 5, index values 1 to 4 go to state 609
		 /// and index 5 exits to 620. A count of 0 still takes one pass through the body before
		 /// this check exits.
		 /// </summary>
		 static string PersonalConditionalAttribute(ref int state, ref int exitKind, ref int leaveState, System.Exception d, ref uint count, ref uint index, ref nint g, ref string i, ref string j, ref object k, ref string l)
		{
			index += 1;
			state=620 + ((index<count)?-11:0);
			return default;
		}
		 /// <summary>
		 /// Ends this void stage with exitKind 0 and leaves every ref argument unchanged.
		 /// </summary>
		 static void outCharsRevokeObjectBound(ref int state, ref int exitKind, ref int leaveState, ref string d, ref bool e, ref string f, CodeIDEPythonComponent g)
		{
			exitKind=0;
		}
	}
}
