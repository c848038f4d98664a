/*
 * Helpers for a C# script component each run one small step of a larger routine and pick the next
 * step by writing numbers into the by-ref integers a, b and c. The other arguments are by-ref
 * locals shared between steps, so a value one helper stores is what a later helper reads, such as
 * an enumerator, a resolved path or a loop index. Most branches use the form (condition ? 1 : 0) *
 * k + base, which gives base when the condition is false and base + k when it is true. In the
 * three loop tests k is negative. Enumerators are stored before they are advanced and disposed
 * after use, and loop counters are incremented before they are compared with their bound.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text.Json;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GH_IO;
using GH_IO.Serialization;
using Grasshopper.Kernel;
using GhostWriter.ScriptEditor;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Python.Runtime;

namespace GhostWriter;

public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
{
    /// <summary>
    /// Returns true when GetBaseDefinition finds that the root declaration of d belongs to
    /// CodeIDEScriptBase. That holds for a member introduced on that class and for any override of
    /// such a member. An override whose root lies on object, or a member introduced by a derived
    /// class, gives false. b is cleared to 0 whatever the result, and a and c are left unchanged. A
    /// null d throws NullReferenceException before b is written.
    /// </summary>
    private static bool MngdRefCustomMarshalerUnicodeTokens(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, System.Type e, string f) { bool g = d.GetBaseDefinition().DeclaringType == typeof(CodeIDEScriptBase); b = 0; return g; }

    /// <summary>
    /// Normalises folder e and file m with Path.GetFullPath, trims trailing separators from the
    /// folder, writes both back to f and g, then compares the file's immediate parent directory
    /// with the folder, ignoring case. Example: e = "C:\Scripts\" and m = "C:\Scripts\a.cs" give f
    /// = "C:\Scripts" and the same parent, so a = 17. m = "C:\Scripts\sub\a.cs" has parent
    /// "C:\Scripts\sub" and gives a = 16, so nested files do not match. Relative paths resolve
    /// against the process's current directory. GetFullPath throws on null or empty input. The bool
    /// result is always false.
    /// </summary>
    private static bool CompilerGeneratedAttributeTrySetException(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
    { string n = Path.GetFullPath(e).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar); f = n; string o = Path.GetFullPath(m); g = o; int p = (string.Equals(Path.GetDirectoryName(g)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), f, StringComparison.OrdinalIgnoreCase) ? 1 : 0) * 1 + 16; a = p; bool q = default; return q; }

    /// <summary>
    /// Sets a to 371 when bc is present in the component's IsInvalidTimeDriveType and to 369
    /// otherwise. This membership test is the only work done. All the other by-ref locals pass
    /// through unchanged so that later steps still see them.
    /// </summary>
    private static void CONSOLECURSORINFOIsFinalizingForUnload(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
    { int br = (bq.IsInvalidTimeDriveType.Contains(bc) ? 1 : 0) * 2 + 369; a = br; }

    /// <summary>
    /// Writes b = 4 and c = 118, leaves a unchanged and returns null, so any reader of the list
    /// result gets null from this step.
    /// </summary>
    private static System.Collections.Generic.List<string> EmptyGetCompressedStack(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
    { b = 4; c = 118; System.Collections.Generic.List<string> u = default; return u; }

    /// <summary>
    /// Looks up t through NotOnRanToCompletiongetIsVirtual and branches on whether the result's
    /// Name is non-null. a becomes 325 when a name exists and 326 when Name is null. The lookup
    /// result itself is not kept; only its Name is tested.
    /// </summary>
    private static void SetReturnTypegetIsClass(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
    { int bs; if (GhostWriter.src.eventMessageControlCHooker.OverflowICOMServerEntry.NotOnRanToCompletiongetIsVirtual(t).Name is not null) bs = 0; else { bs = 1; } int br = bs * 1 + 325; a = br; }

    /// <summary>
    /// Casts the component's HostDetermineApplicationTrustCMSSCHEMAVERSIONV with as, so d is null
    /// both when that value is null and when it is not a CodeIDEScriptBase. a is then 228 when d
    /// holds a script instance and 229 otherwise. Because the cast is stored in d, later steps can
    /// use the instance without repeating the cast. The return value is always false.
    /// </summary>
    private static bool CreateDirectoriesputSubscriptionId(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
    { CodeIDEScriptBase g = e.HostDetermineApplicationTrustCMSSCHEMAVERSIONV as CodeIDEScriptBase; d = g; int k; if (d is not null) k = 0; else { k = 1; } int i = k * 1 + 228; a = i; bool j = default; return j; }

    /// <summary>
    /// The return value is whatever the base class's Write, called through the helper, produces for the writer. b is set to 0 so
    /// the caller stops stepping after the save.
    /// </summary>
    private static bool StoreOperationUninstallDeploymentINVOCATIONFLAGSSPECIALFIELD(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IWriter f)
    { bool g = e.WriteThroughBase(f); b = 0; return g; }

    /// <summary>
    /// A static helper cannot use the base keyword, so this instance method gives the save step
    /// access to the base class's Write for the given writer and returns that bool unchanged.
    /// </summary>
    private bool WriteThroughBase(GH_IWriter writer)
    {
        // base.Write binds non-virtually to the base class implementation. Calling Write on the
        // instance from a static helper would instead dispatch to the most derived override.
        return base.Write(writer);
    }

    /// <summary>
    /// Sets a to 25 when a file exists at path m and to 24 otherwise. File.Exists returns false
    /// instead of throwing for null, empty or malformed paths, for directories and for paths the
    /// process cannot access. All of those cases take the 24 branch. The many other strings and
    /// interpolation handlers are carried through unchanged.
    /// </summary>
    private static void NestedgetCurrentCultureIgnoreCase(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref System.Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
    { int al = (File.Exists(m) ? 1 : 0) * 1 + 24; a = al; }

    /// <summary>
    /// Clears b to 0, which the save step also does to stop further stepping, and returns false. a,
    /// c and d are left as they were.
    /// </summary>
    private static bool getPreserveEventListnerObjectIdentityXmlNamespaceEncoder(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
    { bool g = false; b = 0; return g; }

    /// <summary>
    /// Writes b = 4 and c = 309 and leaves a unchanged. Like the step that writes b = 4 and c =
    /// 118, it reports through the pair b and c instead of through a.
    /// </summary>
    private static void XMLUtilrgvarg(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq) { b = 4; c = 309; }

    /// <summary>
    /// Loop test over list j with index r. While r &lt; j.Count, a = 318 (334 - 16); once r reaches
    /// the count, a = 334. Example: with three items, r = 0, 1 and 2 give 318 and r = 3 gives 334.
    /// An empty list goes straight to 334. This step does not advance r, and a null j throws.
    /// </summary>
    private static void ProductgetRestrictedMemberAccess(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq) { int br = (r < j.Count ? 1 : 0) * -16 + 334; a = br; }

    /// <summary>
    /// Stores in n the file path of the assembly that defines Rhino.Geometry.Curve and moves to
    /// step 77. The GH_ISerializable step also moves to 77, so that step reads whichever assembly
    /// path was chosen from n.
    /// </summary>
    private static void StrongNameSignatureVerificationTokenOrigin(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    { string s = typeof(Rhino.Geometry.Curve).Assembly.Location; n = s; a = 77; }

    /// <summary>
    /// Starts iteration over t by storing its enumerator in k and moving to step 288. The string
    /// result is always null. List&lt;string&gt;.Enumerator is a struct, so later steps must
    /// advance k itself through the by-ref slot; advancing a copy would leave k where it started.
    /// Adding to or removing from t after this point makes the next MoveNext throw
    /// InvalidOperationException. A null t throws at once.
    /// </summary>
    private static string StaticIndexRangePartitionerSystemAclPresent(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.SEPUnksetCodeBase e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
    { System.Collections.Generic.List<string>.Enumerator aa = t.GetEnumerator(); k = aa; a = 288; string ab = default; return ab; }

    /// <summary>
    /// Increments am, then compares it with the Count of the component's
    /// NonCanonicalDataGetSystemTimeZones. a = 346 while am is below the count and 351 once it
    /// reaches it. Example: with a count of 3, am moving from 1 to 2 gives 346, and from 2 to 3
    /// gives 351. Because the increment comes first, the bound is checked against the index that
    /// the IsOutput step will read next.
    /// </summary>
    private static void InitialCountArrayValue(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
    { int br = am + 1; am = br; int bs = (am < bq.NonCanonicalDataGetSystemTimeZones.Count ? 1 : 0) * -5 + 351; a = bs; }

    /// <summary>
    /// Works like the Curve step but takes the assembly that defines GH_ISerializable. Its file
    /// path goes into n and a becomes 77, so both steps lead to the same next step.
    /// </summary>
    private static void WaitTimeoutCharUnknownHigh(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
    { string s = typeof(GH_ISerializable).Assembly.Location; n = s; a = 77; }

    /// <summary>
    /// Disposes the tuple enumerator o, which the XML-document step creates, sets b = 3 and returns
    /// null. o must be disposed once iteration over it stops, whether or not every pair was read. A
    /// null o throws NullReferenceException, so this step only works after o has been assigned.
    /// </summary>
    private static System.Collections.Generic.List<string> Cloneoce(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
    { o.Dispose(); b = 3; System.Collections.Generic.List<string> u = default; return u; }

    /// <summary>
    /// Reads the item at index am in NonCanonicalDataGetSystemTimeZones and sets a = 347 when its
    /// IsOutput flag is set, 348 otherwise. The index is valid only while am is below the count, as
    /// checked by the increment-and-compare step. Reaching this step with am equal to the count
    /// throws.
    /// </summary>
    private static void RuntimeModuleFromAsyncTrimPromise(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
    { int bs; if (bq.NonCanonicalDataGetSystemTimeZones[am].IsOutput) bs = 0; else { bs = 1; } int br = bs * 1 + 347; a = br; }

    /// <summary>
    /// Gets the sequence of string pairs that InitialAccessControlType yields for the XML document
    /// i, stores its enumerator in o and moves to step 119. The list result is null. o must later
    /// be disposed, which the step that calls o.Dispose and sets b = 3 does. A null i is passed
    /// straight into the lookup.
    /// </summary>
    private static System.Collections.Generic.List<string> AccessibleCCMDictionary(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
    { System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> u = GhostWriter.src.eventMessageControlCHooker.CurrentStateSafeTypeNameParserHandle.InitialAccessControlType(i).GetEnumerator(); o = u; a = 119; System.Collections.Generic.List<string> v = default; return v; }

    /// <summary>
    /// Sets a to 421 when the component's ScriptFolderPathExist reports true and to 420 otherwise.
    /// It returns false in both cases and leaves the shared set, enumerator and strings for later
    /// steps.
    /// </summary>
    private static bool setApplyToMembersBitField(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
    { int o = (n.ScriptFolderPathExist() ? 1 : 0) * 1 + 420; a = o; bool p = default; return p; }

    /// <summary>
    /// Clears b to 0 and returns false. This is the same stop signal the save step uses; a, c and
    /// the shared locals are unchanged.
    /// </summary>
    private static bool RegionInfoStrongNameKeyGenEx(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
    { bool o = false; b = 0; return o; }

    /// <summary>
    /// Writes b = 3 and c = 459 and leaves a unchanged. The b value matches the one written by the
    /// step that disposes o.
    /// </summary>
    private static void MacroDemand(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref System.Exception p, CodeIDECSharpComponent q)
    { b = 3; c = 459; }

    /// <summary>
    /// Loop step over the string array ap. It increments aq, then sets a = 354 (361 - 7) while aq
    /// is still below ap.Length and 361 once it reaches it. Example: for a two-element array, aq
    /// moving from 0 to 1 gives 354, and from 1 to 2 gives 361. A null ap throws
    /// NullReferenceException when its Length is read.
    /// </summary>
    private static void MinSizegetOutputEncoding(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> j, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper> k, ref string l, ref System.Collections.Generic.List<GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper>.Enumerator m, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper n, ref GhostWriter.src.eventMessageControlCHooker.NumberNegativePatternObjectCloneHelper o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
    { int br = aq + 1; aq = br; int bs = (aq < ap.Length ? 1 : 0) * -7 + 361; a = bs; }
}
