/*
 * Holds single-step static routines of the Python script component. Each routine reads and writes
 * shared locals through ref parameters and then picks what runs next. Together they cover several
 * jobs: scanning loaded process modules and path-style lists for a Python installation, building
 * positional and keyword arguments for a Python call under the GIL, passing result lists back to
 * Grasshopper outputs, and editor actions such as copying the script or expiring the solution. A
 * step usually stores the number of the following step in nextState, often computed as flag*k+base
 * from a 0/1 flag, or it sets exitMode and sometimes resumeState. Because all state travels
 * through ref arguments, a step only sees values that earlier steps wrote into the same variables.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading.Tasks;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.GUI.Base;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using GH_IO.Serialization;
using GhostWriter.src;
using NuGet.Versioning;
using Python.Runtime;
using Button = System.Windows.Forms.Button;
using Color = System.Drawing.Color;
using Control = System.Windows.Forms.Control;
using Font = System.Drawing.Font;
using Label = System.Windows.Forms.Label;
using MessageBox = System.Windows.Forms.MessageBox;
using ScrollBar = System.Windows.Forms.ScrollBar;
using Size = Eto.Drawing.Size;
using Process = System.Diagnostics.Process;
using ProcessStartInfo = System.Diagnostics.ProcessStartInfo;
using System.Text.Json;

namespace GhostWriter
{
    public sealed partial class CodeIDEPythonComponent : CodeIDEBaseComponent
    {
/// <summary>
/// Takes the shared handler, object and interpolation state by ref but changes none of them; it
/// writes only exitMode and leaves nextState as the previous step set it.
/// </summary>
private static void QueueDebugViewUriMarshaler(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
{

exitMode = 0;


}


/// <summary>
/// Decides how one Grasshopper input is treated while the Python call is built: it records whether
/// a value was collected for that input, then branches on whether the parameter is optional.
/// </summary>
private static void TokenAppContainerNumberVerbose(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> inputParams, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> g, ref object[] argumentValues, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int inputIndex, ref bool hasValue, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
{

// argumentValues and inputParams share the index inputIndex, so both need at least inputIndex+1
// entries or this throws IndexOutOfRangeException; a null slot counts as no value.
bool valuePresent=argumentValues[inputIndex]!=null;
hasValue = valuePresent;
// Optional inputs go to 268 and required ones to 267, e.g. IsOptional true gives 1*1+267 = 268;
// hasValue already holds the presence flag for whichever branch runs.
int next=(inputParams[inputIndex].IsOptional?1:0)*1+267;
nextState = next;


}


/// <summary>
/// Branches on whether a static member of the nested holder type is still null, returning the
/// default list without creating anything.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> getKeyHandleCMSTIMEUNITTYPEDAYS(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
{

// A null member yields state 146 and any assigned value 147.
int flag;if(CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.getMembershipConditionFastResourceComparer==null)flag=0;else{flag=1;}
int next=flag*1+146;
nextState = next;
return default;


}


/// <summary>
/// Stores the enumerator's current element in current, then branches on whether another static
/// member of the nested holder is null.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> APPXFLAGSAPICHECKEnumEqualityComparer(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator enumerator, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object current, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
{

// Current is only meaningful after MoveNext has returned true; read before the first move or past
// the end, a non-generic enumerator may throw InvalidOperationException.
object item=enumerator.Current;
current = item;
int flag;if(CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.TailcallGetEnumUnderlyingType==null)flag=0;else{flag=1;}
// Null gives 115, non-null 116.
int next=flag*1+115;
nextState = next;
return default;


}


/// <summary>
/// Creates empty containers for a Python call, a list for positional arguments and a dictionary for
/// keyword arguments, hands both back through pyArgs and pyKwargs, and continues at 265.
/// </summary>
private static void getNumberGroupSizesgetHasFlushedFinalBlock(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> f, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> pyArgs, ref Python.Runtime.PyDict pyKwargs, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
{

System.Collections.Generic.List<Python.Runtime.PyObject> argList=new System.Collections.Generic.List<Python.Runtime.PyObject>();
pyArgs = argList;
// Constructing a PyDict creates a Python object, so the GIL has to be held when this runs.
Python.Runtime.PyDict kwargs=new Python.Runtime.PyDict();
pyKwargs = kwargs;
nextState = 265;


}


/// <summary>
/// Sets up deduplication of a path list by splitting it into entries and preparing an output list,
/// a set of seen entries and a loop index of 0, then jumps to 702.
/// </summary>
private static System.Collections.Generic.List<string> getEntryHebrewNumber(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref object e, ref string pathList, ref System.Collections.Generic.List<string> result, ref System.Collections.Generic.HashSet<string> seen, ref string[] parts, ref int index, ref string k, ref System.Collections.Generic.List<string>.Enumerator l, ref string m, CodeIDEPythonComponent n)
{

// Ordinal comparison is case-sensitive, so "C:\Python" and "c:\python" count as two different
// entries in seen.
System.StringComparer comparer=System.StringComparer.Ordinal;
System.Collections.Generic.List<string> list=new System.Collections.Generic.List<string>();
result = list;
System.Collections.Generic.HashSet<string> set=new System.Collections.Generic.HashSet<string>((System.Collections.Generic.IEqualityComparer<string>)comparer);
seen = set;
// Path.PathSeparator is ';' on Windows and ':' on Unix-like systems. StringSplitOptions.None keeps
// empty entries, so "a;;b" yields three parts with an empty middle one. A null pathList throws
// NullReferenceException.
string[] split=pathList.Split(System.IO.Path.PathSeparator, System.StringSplitOptions.None);
parts = split;
int start=0;
index = start;
nextState = 702;
return default;


}


/// <summary>
/// Handles one loaded module during a scan of a process's modules by taking its file name and
/// branching on whether that name is empty.
/// </summary>
private static string HOSTEDGetCurrentMethod(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator modules, ref string fileName, ref string j, ref string k, ref System.IDisposable l)
{

// Current is cast to ProcessModule, so the enumerator has to walk a module collection or the cast
// throws InvalidCastException.
string moduleFile=((System.Diagnostics.ProcessModule)modules.Current).FileName;
fileName = moduleFile;
// A null or empty name goes to 573 (1*2+571), and any real name goes to 571.
int next=(string.IsNullOrEmpty(fileName)?1:0)*2+571;
nextState = next;
return default;


}


/// <summary>
/// Writes exitMode 1 and leaves every other argument untouched.
/// </summary>
private static void getIsNetFxTimeSpanLegacyFormatModeIDefinitionIdentity(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> f, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState v, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
{

exitMode = 1;


}


/// <summary>
/// Checks a string value before it is used, treating whitespace-only text as empty.
/// </summary>
private static void MuiResourceMapResourceTypeIdIntOemMinus(ref int nextState, ref int exitMode, ref int resumeState, string value, System.Collections.Generic.Dictionary<string, object> e, string f)
{

// Null, empty or whitespace gives 10 and any other text gives 9, e.g. "  " leads to 10.
int next=(string.IsNullOrWhiteSpace(value)?1:0)*1+9;
nextState = next;


}


/// <summary>
/// Starts a candidate list by allocating the result, recording the operating system, and branching
/// on whether the candidate string has content.
/// </summary>
private static System.Collections.Generic.List<string> CollectPolicy(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> result, ref bool isWindows, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string candidate)
{

System.Collections.Generic.List<string> list=new System.Collections.Generic.List<string>();
result = list;
// The platform test is kept in isWindows for the steps that share this variable.
bool windows=System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform(System.Runtime.InteropServices.OSPlatform.Windows);
isWindows = windows;
int flag;if(string.IsNullOrWhiteSpace(candidate))flag=0;else{flag=1;}
// A blank candidate gives flag 0 and state 653, and a non-blank one gives 654.
int next=flag*1+653;
nextState = next;
return default;


}


/// <summary>
/// Compares the component's current script text with code to find out whether it changed.
/// </summary>
private static void UCOMITypeLibManifestBasedResourceGroveler(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref string e, ref string code, ref Python.Runtime.Py.GILState g, ref object h, ref object i, ref Rhino.RhinoDoc j, ref Grasshopper.Kernel.GH_Document k, ref Python.Runtime.PyObject l, ref System.Exception m, CodeIDEPythonComponent component)
{

// string.Equals(string) is ordinal and case-sensitive, so "Print" and "print" differ. A null
// ScriptCode throws NullReferenceException, while a null code simply counts as different.
int flag;if(component.ScriptCode.Equals(code))flag=0;else{flag=1;}
// Matching text gives 426 and differing text gives 428 (1*2+426), so state 427 is skipped.
int next=flag*2+426;
nextState = next;


}


/// <summary>
/// Ends with exitMode 0 and a null result; the null-forgiving ! only silences nullable warnings, so
/// the caller still receives null.
/// </summary>
private static string HostProtectionExceptiongetDomainIdentity(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref uint e, ref uint f, ref nint g, ref string h, ref string i, ref object j, ref string k)
{

exitMode = 0;
return null!;


}


/// <summary>
/// Publishes the collected output values to one Grasshopper output and finishes.
/// </summary>
private static void WellKnownServiceTypeEntrygetIsFieldDef(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<Python.Runtime.PyObject> e, ref System.Collections.Generic.List<object> f, ref System.Type g, ref System.Collections.Generic.List<object> values, ref System.Collections.Generic.List<Python.Runtime.PyObject>.Enumerator i, ref object j, ref object k, Python.Runtime.PyObject l, Grasshopper.Kernel.IGH_DataAccess dataAccess, int outputIndex)
{

// SetDataList assigns the whole list to the output at outputIndex in one call. The cast to
// IEnumerable is only a reference conversion and copies nothing itself.
dataAccess.SetDataList(outputIndex, (System.Collections.IEnumerable)values);
exitMode = 0;


}


/// <summary>
/// Repeats the null-check pattern on another static member of the nested holder.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> GetRootSectionEntryWindowsDeviceGroup(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
{

// Null leads to 111 and non-null to 112.
int flag;if(CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.InternalManifestRunner==null)flag=0;else{flag=1;}
int next=flag*1+111;
nextState = next;
return default;


}


/// <summary>
/// Normalizes a name and finds its first dot to tell dotted names from plain ones.
/// </summary>
private static void getCounterSetSectionBinaryHeaderEnum(ref int nextState, ref int exitMode, ref int resumeState, ref int dotIndex, ref string name, System.Collections.Generic.HashSet<string> f)
{

// Trimming first means " numpy.linalg " is searched as "numpy.linalg", and the trimmed text is
// written back into name.
string trimmed=name.Trim();
name = trimmed;
int index=name.IndexOf('.');
dotIndex = index;
// The factor is 0 when dotIndex>0 and 1 otherwise. "numpy.linalg" (dot at 5) gives 331, while
// "numpy" (-1) and ".x" (0) both give 332, so a leading dot is handled like no dot.
int next=((dotIndex>0?1:0)+-1)*-1*1+331;
nextState = next;


}


/// <summary>
/// Returns false after recording exitMode 5 and resume state 381, without changing nextState.
/// </summary>
private static bool DisableActivateAsActivatorcDisplayClass(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref string e, ref string f, ref System.Collections.Generic.HashSet<string> g, ref Python.Runtime.Py.GILState h, ref object i, ref object j, ref object k, ref object l, ref System.Collections.IEnumerator m, ref object n, ref System.Collections.IEnumerator o, ref object p, ref string q, ref System.IDisposable r, ref int s, ref string t, ref bool u, ref string v, CodeIDEPythonComponent w)
{

exitMode = 5;
resumeState = 381;
return default;


}


/// <summary>
/// Copies the executable path from the static runtime info into the static pyExePath.
/// </summary>
private static void BeginWritesetNext(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
{

// pyRuntimeInfo has to be non-null here, or this throws NullReferenceException.
pyExePath = pyRuntimeInfo.PythonExe;
exitMode = 0;


}


/// <summary>
/// Keeps a caught exception in both error and lastError, then continues at 242.
/// </summary>
private static void ArgumentOutOfRangeNeedNonNegNumTransformNames(ref int nextState, ref int exitMode, ref int resumeState, System.Exception caughtException, ref System.Threading.Tasks.Task e, ref object f, ref System.Runtime.CompilerServices.TaskAwaiter g, ref Python.Runtime.Py.GILState h, ref System.Exception error, ref System.Exception lastError, ref string k, CodeIDEPythonComponent l)
{

// Both ref targets receive the same exception instance, so either variable can be inspected with
// the same result.
System.Exception caught=caughtException;
error = caught;
System.Exception saved=error;
lastError = saved;
nextState = 242;


}


/// <summary>
/// Branches on a boolean property of the component: true goes to 37 and false to 36.
/// </summary>
private static void MacroTicksPerMinute(ref int nextState, ref int exitMode, ref int resumeState, ref object d, CodeIDEPythonComponent component)
{

int next=(component.PreserveEventListnerObjectIdentityCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL?1:0)*1+36;
nextState = next;


}


/// <summary>
/// In a step that receives a GH_IReader, clears SaveEvidenceBase on the component, moves to 440 and
/// returns false.
/// </summary>
private static bool VARFLAGFDEFAULTBINDEndOfStreamException(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref object e, ref byte[] f, ref CodeIDEPythonComponent.ArgRegSetStrArrNullgetPrimitiveValue g, ref System.Version h, ref int i, ref System.Threading.Tasks.Task j, ref System.Runtime.CompilerServices.TaskAwaiter k, ref Python.Runtime.Py.GILState l, ref Rhino.RhinoDoc m, ref Grasshopper.Kernel.GH_Document n, ref Python.Runtime.PyObject o, ref System.Exception p, CodeIDEPythonComponent component, GH_IO.Serialization.GH_IReader r)
{

component.SaveEvidenceBase = null;
nextState = 440;
return default;


}


/// <summary>
/// Releases the generic enumerator and leaves with exitMode 3.
/// </summary>
private static string AnalyticSetMethodSourceRange(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> enumerator, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
{

// Disposing here also covers loops that stop early; a null enumerator would throw
// NullReferenceException.
enumerator.Dispose();
exitMode = 3;
return default;


}


/// <summary>
/// Copies the component's script text to the Windows clipboard.
/// </summary>
private static void TryParseGetCurrentMethod(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component)
{

// Clipboard.SetText throws ArgumentNullException for null or empty text, and it needs an STA
// thread or it throws ThreadStateException.
System.Windows.Forms.Clipboard.SetText(component.ScriptCode);
exitMode = 0;


}


/// <summary>
/// Checks whether the static runtime info is already set.
/// </summary>
private static string getEndOfStreamConfigNodeSubType(ref int nextState, ref int exitMode, ref int resumeState, ref object d, ref string e, ref System.Diagnostics.Process f, ref System.Diagnostics.Process g, ref System.Threading.Tasks.Task<string> h, ref System.Threading.Tasks.Task<string> i, ref string j, ref string k, CodeIDEPythonComponent l)
{

// Non-null gives 385 and null gives 386.
int flag;if(pyRuntimeInfo!=null)flag=0;else{flag=1;}
int next=flag*1+385;
nextState = next;
return default;


}


/// <summary>
/// Runs the loop test over a list of candidate strings.
/// </summary>
private static System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> getUnmanagedCodeGetConsoleFallbackUICulture(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref bool e, ref System.Collections.Generic.List<CodeIDEPythonComponent.PyRuntimeInfo> f, ref System.Collections.Generic.List<string>.Enumerator candidates, ref string h, ref string i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string k, CodeIDEPythonComponent l)
{

// A further element gives 526 (1*-4+530) and the end of the list gives 530. The list enumerator
// throws InvalidOperationException if the list changed during the loop.
int next=(candidates.MoveNext()?1:0)*-4+530;
nextState = next;
return default;


}


/// <summary>
/// Returns null while recording exitMode 4 and resume state 645.
/// </summary>
private static string TYPEFLAGFPREDECLIDInterfaceType(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
{

exitMode = 4;
resumeState = 645;
return default;


}


/// <summary>
/// Null gives 176 and non-null gives 177 for another static member of the nested holder.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> RelatedActivityIdThreadPoolDequeueWork(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
{

int flag;if(CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.ExportedTypeCallConvThiscall==null)flag=0;else{flag=1;}
int next=flag*1+176;
nextState = next;
return default;


}


/// <summary>
/// Takes the Python global interpreter lock before Python objects are touched, then moves to 264.
/// </summary>
private static void DequeueStsfld(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref object e, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> f, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> g, ref object[] h, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref Python.Runtime.Py.GILState gil, ref System.Collections.Generic.List<Python.Runtime.PyObject> w, ref Python.Runtime.PyDict x, ref int y, ref bool z, ref Python.Runtime.PyTuple aa, ref Python.Runtime.PyObject ab, ref Python.Runtime.PyTuple ac, ref int ad, ref int ae, ref Python.Runtime.PyObject af, ref Python.Runtime.PythonException ag, ref System.Exception ah, CodeIDEPythonComponent ai, Grasshopper.Kernel.IGH_DataAccess aj)
{

// The lock stays held until the returned GILState is disposed, and it has to be released on the
// thread that acquired it; keeping it in gil leaves it reachable for that release.
Python.Runtime.Py.GILState gilState=Python.Runtime.Py.GIL();
gil = gilState;
nextState = 264;


}


/// <summary>
/// Builds the DLL path for a runtime record and checks whether its PythonLib is set.
/// </summary>
private static CodeIDEPythonComponent.PyRuntimeInfo TypeIdentifierAttributeIsNullToken(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref object e, ref System.Diagnostics.Process f, ref string g, ref string h, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler i, ref CodeIDEPythonComponent.PyRuntimeInfo j, ref string[] k, ref CodeIDEPythonComponent.PyRuntimeInfo runtime, ref string dllPath, ref string n, ref System.Exception o, ref string p, string q, bool r, bool s)
{

// If VersionDll is already absolute, Path.Combine returns it unchanged and ignores PythonHome; a
// null argument throws ArgumentNullException.
string path=System.IO.Path.Combine(runtime.PythonHome, runtime.VersionDll);
dllPath = path;
int flag;if(string.IsNullOrEmpty(runtime.PythonLib))flag=0;else{flag=1;}
// An empty PythonLib gives 715 and a set one gives 716.
int next=flag*1+715;
nextState = next;
return default;


}


/// <summary>
/// Jumps straight to 117 with no checks.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> TimeZoneInfoOptionsImageFileMachine(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator t, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object au, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
{

nextState = 117;
return default;


}


/// <summary>
/// Returns null while recording exitMode 3 and resume state 686.
/// </summary>
private static System.Collections.Generic.List<string> LocalActivatorOtherNotAssigned(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
{

exitMode = 3;
resumeState = 686;
return default;


}


/// <summary>
/// Branches on the static runtime info being present.
/// </summary>
private static void SourceMkrefany(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent g)
{

// Null gives 506 and set gives 507.
int flag;if(pyRuntimeInfo==null)flag=0;else{flag=1;}
int next=flag*1+506;
nextState = next;


}


/// <summary>
/// Tests whether two paths name the same file after normalization, ignoring case.
/// </summary>
private static bool getSignatureClientAsyncReplyTerminatorSink(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.StringComparison comparison, ref bool areEqual, string first, string second)
{

System.StringComparison ignoreCase=System.StringComparison.OrdinalIgnoreCase;
comparison = ignoreCase;
// GetFullPath resolves relative parts against the current directory, so "C:\py\..\py\python.exe"
// and "c:\PY\python.exe" compare equal. An empty or invalid path throws ArgumentException.
bool equal=string.Equals(System.IO.Path.GetFullPath(first),System.IO.Path.GetFullPath(second),comparison);
areEqual = equal;
// The answer lives only in areEqual, since the method itself returns the default false.
exitMode = 4;
resumeState = 754;
return default;


}


/// <summary>
/// Returns the accumulated result list as it stands, which may be empty, and finishes with exitMode
/// 0.
/// </summary>
private static System.Collections.Generic.List<string> ErrorsContinuationOptions(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> result, ref bool f, ref string g, ref object h, ref System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref string l)
{

System.Collections.Generic.List<string> list=result;
exitMode = 0;
return list;


}


/// <summary>
/// Stores the current element, then branches on another static member: null gives 153 and non-null
/// gives 154.
/// </summary>
private static System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> EnsureCurrentThreadHasQueuesetCryptoKeySecurity(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<GhostWriter.src.UnmanagedMemoryAccessorURL.AppendObjmodel> e, ref string f, ref string[] g, ref object h, ref string i, ref Python.Runtime.Py.GILState j, ref object k, ref object l, ref object m, ref System.Collections.IEnumerator n, ref object o, ref object p, ref string q, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> r, ref System.Text.RegularExpressions.Regex s, ref System.Collections.IEnumerator enumerator, ref string u, ref string v, ref string w, ref System.IDisposable x, ref System.Collections.Generic.Dictionary<string, System.ValueTuple<string, string>> y, ref bool z, ref string[] aa, ref int ab, ref string ac, ref System.Text.RegularExpressions.Match ad, ref int ae, ref int af, ref int ag, ref int ah, ref object ai, ref string aj, ref string ak, ref bool al, ref string am, ref string an, ref System.Collections.Generic.List<string> ao, ref object ap, ref object aq, ref object ar, ref object @as, ref System.Collections.Generic.List<string> at, ref object current, ref object av, ref System.Collections.IEnumerator aw, ref object ax, ref int ay, ref string az, ref bool ba, ref string bb, CodeIDEPythonComponent bc)
{

object item=enumerator.Current;
current = item;
int flag;if(CodeIDEPythonComponent.GetRegistrableTypesInAssemblygetConfiguredGuid.NoRootDirectoryTimerHolder==null)flag=0;else{flag=1;}
int next=flag*1+153;
nextState = next;
return default;


}


/// <summary>
/// Starts a candidate list and looks up the path of the running host executable.
/// </summary>
private static string SponsorStateInfoMeta(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> candidates, ref string hostPath, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] l, ref int m, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
{

System.Collections.Generic.List<string> list=new System.Collections.Generic.List<string>();
candidates = list;
// The ?. turns a null MainModule into a null hostPath instead of throwing.
string path=System.Diagnostics.Process.GetCurrentProcess().MainModule?.FileName;
hostPath = path;
// A missing path gives 594 (1*7+587) and a known path gives 587.
int next=(string.IsNullOrEmpty(hostPath)?1:0)*7+587;
nextState = next;
return default;


}


/// <summary>
/// Advances the module enumerator: another module gives 629 (1*-8+637), and the end of the modules
/// gives 637.
/// </summary>
private static string ServerIdentityMarshalAsAttribute(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Diagnostics.Process e, ref object f, ref System.Text.RegularExpressions.Regex g, ref System.Collections.IEnumerator modules, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref System.IDisposable o)
{

int next=(modules.MoveNext()?1:0)*-8+637;
nextState = next;
return default;


}


/// <summary>
/// Marks the component's solution as expired; passing true asks Grasshopper to schedule a new
/// solution so the script runs again.
/// </summary>
private static void GetMethodFromHandleIsSystem(ref int nextState, ref int exitMode, ref int resumeState, CodeIDEPythonComponent component)
{

component.ExpireSolution(true);
exitMode = 0;


}


/// <summary>
/// Branches on whether SaveEvidenceBase holds a value.
/// </summary>
private static void ReadOnlyPermissionSetForkJoin(ref int nextState, ref int exitMode, ref int resumeState, ref CodeIDEPythonComponent.setActivityOptionsNullReferenceExceptionOnAV d, ref object e, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler f, CodeIDEPythonComponent component)
{

int flag;if(component.SaveEvidenceBase!=null)flag=0;else{flag=1;}
// A set value gives 520 and null gives 522 (1*2+520).
int next=flag*2+520;
nextState = next;


}


/// <summary>
/// Increments the loop index over the split parts and tests it against their count.
/// </summary>
private static string IDLDESCETW(ref int nextState, ref int exitMode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref string f, ref string g, ref object h, ref string i, ref System.Collections.Generic.List<string>.Enumerator j, ref string k, ref string[] parts, ref int index, ref string n, ref System.Collections.Generic.IEnumerator<string> o, ref string p, ref System.Collections.Generic.IEnumerator<string> q, ref string r, ref string s)
{

int advanced=index+1;
index = advanced;
// Another part gives 598 (1*-21+619), otherwise 619. For example, with 3 parts the index moving
// from 2 to 3 ends the loop at 619.
int next=(index<parts.Length?1:0)*-21+619;
nextState = next;
return default;


}

    }
}
