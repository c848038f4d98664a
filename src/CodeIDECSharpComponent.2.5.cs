/*
 * Holds small static step methods for the C# script component. Each step receives its working
 * values through ref arguments, does one piece of work, and writes numbers into a state or flow
 * argument. The steps resolve script, folder and project file paths; walk string pairs drawn from
 * a project XDocument; detect whether script code or source text changed; inspect parameter access
 * and reflection failures; scan path lists; and put the component into an error condition. Locals
 * live in caller-owned ref slots, so one step can leave values that a later step reads. The
 * numbers written are the only link between the steps shown here, so changing one changes which
 * step follows.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;

using Eto.Forms;
using Eto.Drawing;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using GH_IO.Serialization;
using Rhino.Geometry;
using Rhino.Display;
using System.Drawing.Drawing2D;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;


namespace GhostWriter
{
  public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
  {
    /// <summary>
    /// Starts an enumerator over the string pairs that
    /// FaultCodeMachineName.GetHashFromFileWRead.IgnorePortablePDBsInStackTracesImportParameters
    /// returns for projectDocument. It stores the enumerator in referenceEnumerator so
    /// OemMinusIGetProxyTarget, which reads that same slot, can advance it across calls. No other
    /// by-ref argument is changed.
    /// </summary>
    private static void GenerateProgIdForTypeUnmappedIdentities(ref int state, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> i, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument projectDocument, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      // GetEnumerator is called once. A new enumerator sits before the first element, so MoveNext
      // must run before Current is read.
      System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> enumerator = FaultCodeMachineName.GetHashFromFileWRead.IgnorePortablePDBsInStackTracesImportParameters(projectDocument).GetEnumerator();
      // Storing the enumerator in the ref slot keeps the iteration alive after this method
      // returns; a plain local would be lost.
      referenceEnumerator = enumerator;
      // 377 is written unconditionally, even when the sequence is empty; emptiness only shows up
      // at the first MoveNext.
      state = 377;
    }

    /// <summary>
    /// Collects the script folder and project file paths from the component and keeps an untouched
    /// copy of the incoming path. It then clears resolvedPath and picks the next state from whether
    /// path contains a single character built in charBuffer. A null path throws at the Contains
    /// call.
    /// </summary>
    private static void GetValueGetOtherMethods(ref int state, ref int b, ref int c, System.Exception d, ref object charBuffer, ref string path, ref string folderPath, ref string projectPath, ref string originalPath, ref string resolvedPath, ref string[] k, ref string l, ref string m, ref string n, ref System.Exception o, CodeIDECSharpComponent component)
    {
      // The returned script file path is discarded; only the call itself takes effect here.
      component.GetScriptFilePath();
      string scriptFolderPath = component.GetScriptFolderPath();
      // The folder path goes into the shared folderPath slot for later steps.
      folderPath = scriptFolderPath;
      string csprojFilePath = component.GetCsprojFilePath();
      // The project file path is kept the same way in projectPath.
      projectPath = csprojFilePath;
      string pathCopy = path;
      // originalPath holds the value as passed in, so the unmodified path stays available even if
      // path is reassigned later.
      originalPath = pathCopy;
      // Reset to null so no value from an earlier pass lingers in the shared slot.
      resolvedPath = null;
      string text = path;
      char[] array = new char[1];
      // The one-character array is also exposed through charBuffer, typed as object, so the caller
      // sees the same buffer.
      charBuffer = array;
      ((char[])charBuffer)[0] = unchecked((char)(245u ^ 181u));
      // 447 when path contains that character, 450 when it does not. Contains(string) is an
      // ordinal, case-sensitive search.
      state = (text.Contains(new string(array)) ? 447 : 450);
    }

    /// <summary>
    /// Writes 4 into flow and nothing else; every other argument passes through unchanged.
    /// </summary>
    private static void setApplyToMembersCustomAttributeNamedArgument(ref int a, ref int flow, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> i, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      flow = 4;
    }

    /// <summary>
    /// Handles an exception caught during reflective invocation. It stores the cast exception in
    /// invocationException and branches on whether it wraps an inner exception: 218 if it does, 219
    /// if not.
    /// </summary>
    private static void GetMethodFromDocumentPositionExecutionEngineException(ref int state, ref int b, ref int c, System.Exception exception, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
    {
      // The direct cast throws InvalidCastException for any other exception type, so this step may
      // only be reached with a TargetInvocationException.
      System.Reflection.TargetInvocationException ex = (System.Reflection.TargetInvocationException)exception;
      invocationException = ex;
      // Reflection wraps an error thrown inside the invoked method in TargetInvocationException.
      // InnerException is that underlying error, so the branch decides whether the real cause can
      // be reported.
      state = ((invocationException.InnerException != null) ? 218 : 219);
    }

    /// <summary>
    /// Selects 43 when a file exists at filePath and 42 when it does not. File.Exists returns false
    /// for null, empty or invalid paths, and when access is denied, rather than throwing.
    /// </summary>
    private static void GetByIndexXdrString(ref int state, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string filePath, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref System.Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj)
    {
      state = (File.Exists(filePath) ? 43 : 42);
    }

    /// <summary>
    /// Branches on whether component.ComputeHashPositiveInfinity is set: 205 when non-null, 206
    /// when null. GetEnvironmentVariableGetEndComSlot clears this field, so after that method runs
    /// the 206 path is taken.
    /// </summary>
    private static void simpleBodyUniversalTime(ref int state, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess ac)
    {
      state = ((component.ComputeHashPositiveInfinity != null) ? 205 : 206);
    }

    /// <summary>
    /// Reads the file location of the assembly that defines Rhino.Geometry.Curve into
    /// rhinoCommonPath and moves to state 106.
    /// </summary>
    private static System.Collections.Generic.List<string> VolumeLabelAsyncLocal(ref int state, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string rhinoCommonPath, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
    {
      // Assembly.Location is the full path of the loaded file, or an empty string when the
      // assembly was loaded from a byte array.
      string location2 = typeof(Rhino.Geometry.Curve).Assembly.Location;
      rhinoCommonPath = location2;
      // 106 is written regardless of whether the location is empty.
      state = 106;
      System.Collections.Generic.List<string> result = default(System.Collections.Generic.List<string>);
      // default(List<string>) is null, so the return value carries no data; results travel only
      // through the ref arguments.
      return result;
    }

    /// <summary>
    /// Advances the enumerator that GenerateProgIdForTypeUnmappedIdentities stored: 378 when
    /// another pair is available, 383 once the sequence is exhausted. A null referenceEnumerator
    /// throws NullReferenceException.
    /// </summary>
    private static void OemMinusIGetProxyTarget(ref int state, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> i, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> referenceEnumerator, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      state = (referenceEnumerator.MoveNext() ? 378 : 383);
    }

    /// <summary>
    /// Sets flow to 3 and resumeState to 222 with no condition. The two values are always written
    /// together, so whatever reads flow also finds the matching resume point.
    /// </summary>
    private static void GenerateGuidForTypeMaximumAgeUnit(ref int a, ref int flow, ref int resumeState, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
    {
      flow = 3;
      resumeState = 222;
    }

    /// <summary>
    /// Always returns false and sets flow to 0. The script reference, the component and the preview
    /// arguments are not read.
    /// </summary>
    private static bool ModuleRefSequencePointCount(ref int a, ref int flow, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
    {
      bool result = false;
      flow = 0;
      return result;
    }

    /// <summary>
    /// Branches on matched: 146 when true, 147 when false.
    /// </summary>
    private static bool UtfStringsetAsUnknown(ref int state, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool matched, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u)
    {
      state = (matched ? 146 : 147);
      bool result = default(bool);
      // default(bool) is false, so the return value never reflects matched; only the state carries
      // the outcome.
      return result;
    }

    /// <summary>
    /// Advances pathEnumerator: 262 while a current path exists, 278 once the list is exhausted.
    /// List&lt;string&gt;.Enumerator is a struct, so it is passed by ref. A by-value copy would
    /// lose the advance and repeat the same element on every call.
    /// </summary>
    private static string RevertAllgetInheritedObjectType(ref int state, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.RemoteOnlyEventInfo e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator pathEnumerator, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
    {
      // MoveNext throws InvalidOperationException if the list was modified after enumeration
      // began, so the list must not change between calls.
      state = (pathEnumerator.MoveNext() ? 262 : 278);
      string result = default(string);
      // The string result is always null; callers use the state value.
      return result;
    }

    /// <summary>
    /// 213 when access is GH_ParamAccess.tree, 214 for item or list access, so tree-shaped data
    /// gets its own branch.
    /// </summary>
    private static void getDisallowCodeDownloadDelegateBindingFlags(ref int state, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess access, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
    {
      state = ((access == Grasshopper.Kernel.GH_ParamAccess.tree) ? 213 : 214);
    }

    /// <summary>
    /// Puts the component into an error condition. It records message, clears two component fields,
    /// calls getSecurityZoneBaseChannelWithProperties, reports the message as an error and sets
    /// flow to 0.
    /// </summary>
    private static void GetEnvironmentVariableGetEndComSlot(ref int a, ref int flow, ref int c, CodeIDECSharpComponent component, string message)
    {
      // message is stored on the component before anything is cleared, so it stays readable after
      // this step.
      component.IsRetvalEnumNestedTypes = message;
      // Clearing this field makes the null check in simpleBodyUniversalTime choose 206 afterwards.
      component.ComputeHashPositiveInfinity = null;
      // Cleared together with the field above, so neither keeps a value from before the error.
      component.ISOEncoderStatics = null;
      component.getSecurityZoneBaseChannelWithProperties();
      // Error-level runtime messages are shown on the Grasshopper component and mark it as failed
      // for the current solution.
      component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, message);
      // flow 0 is written last, after every side effect has run.
      flow = 0;
    }

    /// <summary>
    /// Builds a one-character suffix in charBuffer and selects 265 when currentPath ends with it,
    /// 266 otherwise.
    /// </summary>
    private static string IsNewContextOKdefaultPermissionSetID(ref int state, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.RemoteOnlyEventInfo e, ref object charBuffer, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string currentPath, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
    {
      string text = currentPath;
      char[] array = new char[1];
      // The array is published through charBuffer before it is filled, so the caller's slot holds
      // the finished character afterwards.
      charBuffer = array;
      ((char[])charBuffer)[0] = unchecked((char)(95u ^ 100u));
      // EndsWith(string) uses a culture-sensitive comparison, and a null currentPath throws.
      state = (text.EndsWith(new string(array)) ? 265 : 266);
      string result = default(string);
      // Always null; the outcome lives only in state.
      return result;
    }

    /// <summary>
    /// Sets flow to 0 and returns null without examining the diagnostics passed in h.
    /// </summary>
    private static string getFirstDayOfWeekSizeConst(ref int a, ref int flow, ref int c, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> h)
    {
      flow = 0;
      return null;
    }

    /// <summary>
    /// Checks whether a file exists at the path held in
    /// component.PortableExecutableKindsReflectionRestrictedMemberAccess: 404 if it does, 405
    /// otherwise. A null or invalid path yields 405 instead of an exception.
    /// </summary>
    private static bool ICMSArithmeticException(ref int state, ref int b, ref int c, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent component, GH_IO.Serialization.GH_IReader p)
    {
      state = (File.Exists(component.PortableExecutableKindsReflectionRestrictedMemberAccess) ? 404 : 405);
      bool result = default(bool);
      // The bool result is always false and unrelated to the file check.
      return result;
    }

    /// <summary>
    /// Compares the component's current values with earlier ones to decide whether work must be
    /// redone. State 396 is chosen only when neither the script code nor the two text values
    /// differ; any difference leads to 302.
    /// </summary>
    private static void ThreadContextChangedSetComObjectData(ref int state, ref int b, ref int c, System.Exception d, ref string previousCode, ref System.Exception f, ref object g, ref bool sourceChanged, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> i, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> j, ref string k, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent component)
    {
      // Equals is called on component.ScriptCode, so a null ScriptCode throws. A null previousCode
      // simply counts as changed.
      bool codeChanged = !component.ScriptCode.Equals(previousCode);
      // This comparison is ordinal and accepts nulls on either side. Its result is also written to
      // sourceChanged, so later steps can tell whether this text pair differed, independent of the
      // code check.
      bool textChanged = sourceChanged = !string.Equals(component.SerializationSetValueRunningContinuation, component.getFirstDayOfWeekNow, StringComparison.Ordinal);
      // Example: unchanged code with differing texts gives codeChanged false and textChanged true,
      // so 302 follows. Only false and false gives 396.
      state = ((!codeChanged && !textChanged) ? 396 : 302);
    }

    /// <summary>
    /// Sets flow to 3 and resumeState to 280 together, returning null; no input is consulted.
    /// </summary>
    private static string PaddingForICloneable(ref int a, ref int flow, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.RemoteOnlyEventInfo e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
    {
      flow = 3;
      resumeState = 280;
      string result = default(string);
      return result;
    }

    /// <summary>
    /// Writes 202 unconditionally; the exception, reflection and data-access arguments are
    /// untouched.
    /// </summary>
    private static void AccountPolicyAdminsSidIntegerIds(ref int state, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
    {
      state = 202;
    }

    /// <summary>
    /// Builds a two-character suffix in charBuffer and picks 316 if fileName ends with it, 317
    /// otherwise.
    /// </summary>
    private static void IsExceptionalStoreOperationSetCanonicalizationContext(ref int state, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object charBuffer, ref bool h, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> i, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> j, ref string fileName, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      string text = fileName;
      char[] array = new char[2];
      // The array is published through the ref slot first, so the caller sees the same two
      // characters written below.
      charBuffer = array;
      ((char[])charBuffer)[0] = unchecked((char)(99u ^ 79u));
      ((char[])charBuffer)[1] = unchecked((char)(1u ^ 33u));
      // EndsWith(string) is culture-sensitive, and a null fileName throws. A name shorter than the
      // suffix is never a match.
      state = (text.EndsWith(new string(array)) ? 316 : 317);
    }

    /// <summary>
    /// Sets flow to 4 and resumeState to 459 together, with no condition and no other effect.
    /// </summary>
    private static void ReflectionEmitSetCanceled(ref int a, ref int flow, ref int resumeState, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k, ref string l, ref string m, ref string n, ref System.Exception o, CodeIDECSharpComponent p)
    {
      flow = 4;
      resumeState = 459;
    }

    /// <summary>
    /// Steps an index through details: it increments index and chooses 342 once the index reaches
    /// details.Count, else 335.
    /// </summary>
    private static void MergeLogicFormatStubInfo(ref int state, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> i, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail> details, ref string k, ref System.Collections.Generic.List<FaultCodeMachineName.viewgetDetail>.Enumerator l, ref FaultCodeMachineName.viewgetDetail m, ref FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int index, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
    {
      // The increment happens before the bounds test, so index becomes the position of the next
      // item to process.
      int next = index + 1;
      index = next;
      // Example: with 3 details and index 1, next is 2 and 335 follows; from index 2, next is 3,
      // which equals Count, so 342 follows. Using >= also ends the walk when index already starts
      // past the end. A null details throws.
      state = ((next >= details.Count) ? 342 : 335);
    }
  }
}
