/*
 * Carries out the individual steps of a longer C# script-running routine for a Grasshopper
 * component, with one small static method per step. Each step gets the routine's position as ref
 * nextState, exitKind and exitTarget, the routine's locals as ref parameters, and the component
 * instance, so a value written in one step is seen by the steps after it. A step either stores the
 * number of the state to run next, often worked out arithmetically from a 0 or 1 flag, or stores
 * an exit kind and target instead. The work spread over these steps includes running a prepared
 * script and keeping its return value, testing whether the source text is empty, adding reference
 * lines, comparing a path's parent folder, and walking a parameter list with a shared enumerator.
 * It also includes turning a caught exception into a Grasshopper error message.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Runtime;
using System.Reflection;
using Grasshopper.Kernel;
using NuGet.Packaging;
using Rhino;
using Rhino.Geometry;
using NuGet.Protocol;
using NuGet.Configuration;
using NuGet.Versioning;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CSharp;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Linq;
using Rhino.Runtime;
using GH_IO.Types;
using GH_IO.Serialization;
using System.Security.Principal;
using FaultCodeMachineName;




namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Moves the script-running sequence to state 312 and does nothing else. Every other ref
        /// argument passes through untouched, so the shared locals keep their values for the next
        /// step.
        /// </summary>
        private static void RunScriptJumpTo312(ref int nextState, ref int exitKind, ref int exitTarget, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> i, ref System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> j, ref string k, ref System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail>.Enumerator l, ref global::FaultCodeMachineName.viewgetDetail m, ref global::FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref global::Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref global::System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref global::Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, global::GhostWriter.CodeIDECSharpComponent bp) 
        {
            nextState = 312;
        }
        /// <summary>
        /// Moves the source-transforming sequence to state 272. The string it returns is always
        /// null and carries no information, so the outcome of that sequence has to be read from the
        /// ref locals.
        /// </summary>
        private static string TransformSourceJumpTo272(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref global::GhostWriter.CodeIDECSharpComponent.RemoteOnlyEventInfo e, ref object f, ref string g, ref global::System.Collections.Generic.HashSet<string> h, ref global::System.Collections.Generic.List<string> i, ref global::System.Collections.Generic.List<string>.Enumerator j, ref global::System.Collections.Generic.List<string> k, ref global::System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref global::System.Collections.Generic.List<string>.Enumerator q, ref string r, ref global::System.Collections.Generic.List<string> s, ref global::System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref global::System.Collections.Generic.List<string> x, string y) 
        {
            nextState = 272;
            string result = default;
            return result;
        }
        /// <summary>
        /// Clears the component's IsRetvalEnumNestedTypes field and ends with exitKind 0, the same
        /// kind the value-returning steps below use when they finish.
        /// </summary>
        private static void ResetCacheAndReturn(ref int nextState, ref int exitKind, ref int exitTarget, global::GhostWriter.CodeIDECSharpComponent component) 
        {
            component.IsRetvalEnumNestedTypes = null;
            // Kind 0 is set without a target, and nextState is not written, so it keeps the state
            // that led here.
            exitKind = 0;
        }
        /// <summary>
        /// Records a leave from the package-installing sequence with exitKind 4 and exitTarget 87,
        /// leaving nextState alone. None of the other ref locals are touched, including the
        /// cancellation token and the key/value enumerator, so they keep their last values.
        /// </summary>
        private static void InstallPackagesLeaveTo87(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> j, ref global::System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, global::GhostWriter.CodeIDECSharpComponent q) 
        {
            exitKind = 4;
            exitTarget = 87;
        }
        /// <summary>
        /// Decides the folder test as false. The answer is written into the ref result, not
        /// returned, and exitKind 4 with exitTarget 21 records the leave. The method's own bool
        /// return is always the default false and is separate from result.
        /// </summary>
        private static bool IsInFolderLeaveFalse(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref string f, ref string g, ref bool result, ref string i, ref object j, global::GhostWriter.CodeIDECSharpComponent k, string l) 
        {
            // The answer is fixed here, and no path comparison runs in this step.
            bool notInFolder = false;
            result = notInFolder;
            exitKind = 4;
            // Target 21 is stored together with kind 4. By contrast, DisposeLineEnumeratorAndLeave
            // sets kind 4 but writes no target.
            exitTarget = 21;
            bool unused = default;
            return unused;
        }
        /// <summary>
        /// Runs the prepared script, stores its return value on the component, and branches on
        /// whether that value is null.
        /// </summary>
        private static void RunScriptState(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool h, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> i, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> j, ref string k, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail>.Enumerator l, ref global::FaultCodeMachineName.viewgetDetail m, ref global::FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref global::Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref global::System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> script, ref global::Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken cancellationToken, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> scriptState, ref System.Reflection.MethodInfo bn, ref System.Exception bo, global::GhostWriter.CodeIDECSharpComponent component) 
        {
            global::Microsoft.CodeAnalysis.Scripting.Script<object> runScript = script;
            // A default token can never be cancelled, so the run below goes on until the script
            // finishes or throws.
            cancellationToken = default(global::System.Threading.CancellationToken);
            // RunAsync gets no globals object and no exception filter, so an exception thrown by
            // the script is not captured into the state. Reading Result blocks the calling thread
            // until the task completes, and a failure shows up as an AggregateException from that
            // read.
            global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> state =
 runScript.RunAsync(null, null, cancellationToken).Result;
            // The state is also kept in the ref local, so later steps can reach it after this step
            // returns.
            scriptState = state;
            // The return value is stored on the component field ComputeHashPositiveInfinity, so it
            // outlives this step and is what the null test below examines.
            component.ComputeHashPositiveInfinity = scriptState.ReturnValue;
            int returnedNull;
            // A script whose resulting value is null, or that produces no value, takes the first
            // branch.
            if (component.ComputeHashPositiveInfinity == null) 
        {
            returnedNull = 1;
        }
                else 
        {
            returnedNull = 0;
        }
        ;
            // Maps the flag to the next state: a non-null value gives 0*2+392 = 392, and null
            // gives 1*2+392 = 394.
            int next = ((returnedNull*2)+392);
            nextState = next;
        }
        /// <summary>
        /// Tests whether the component's source text, read from
        /// PortableExecutableKindsReflectionRestrictedMemberAccess, equals the empty string. It
        /// picks state 53 if so and 52 otherwise.
        /// </summary>
        private static void CheckSourceIsEmpty(ref int nextState, ref int exitKind, ref int exitTarget, ref object emptyChars, global::GhostWriter.CodeIDECSharpComponent component) 
        {
            string source = component.PortableExecutableKindsReflectionRestrictedMemberAccess;
            // A new string built from a zero-length char array is the empty string, so the test
            // below compares the source against "".
            char[] empty = new char[]{};
            object boxed = empty;
            // The empty array is also handed back boxed through emptyChars, so that ref local
            // holds a char[] of length 0 after this step.
            emptyChars = boxed;
            int isEmpty;
            // String == compares by value. A null source is not equal to the empty string, so it
            // counts as non-empty, and so does a source made only of spaces.
            if (source == new string(empty)) 
        {
            isEmpty = 1;
        }
                else 
        {
            isEmpty = 0;
        }
        ;
            // Empty gives 1*1+52 = 53. Anything else, null included, gives 0*1+52 = 52.
            int next = ((isEmpty*1)+52);
            nextState = next;
        }
        /// <summary>
        /// Appends the current line, held in the ref local line, to the component's
        /// NullableEqualityComparerSetConfigurationBytes list and then continues at state 382.
        /// </summary>
        private static void AddReferenceLine(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool h, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> i, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> j, ref string k, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail>.Enumerator l, ref global::FaultCodeMachineName.viewgetDetail m, ref global::FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref global::Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref global::System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string line, ref System.Exception bf, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref global::Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, global::GhostWriter.CodeIDECSharpComponent component) 
        {
            // List.Add keeps both order and duplicates, so the same line reaching this step twice
            // appears twice. The list must already exist, or the call throws
            // NullReferenceException.
            component.NullableEqualityComparerSetConfigurationBytes.Add(line);
            // State 382 follows every added line, whatever its content, because no filtering
            // happens in this step.
            nextState = 382;
        }
        /// <summary>
        /// Loop guard for the output pass. It compares outputIndex with the Count of the
        /// component's SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry list.
        /// </summary>
        private static void CheckOutputIndex(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref object e, ref object[] f, ref object[] g, ref int outputIndex, ref int i, ref object j, ref global::System.Type k, ref object l, ref global::System.Reflection.MethodInfo m, ref object[] n, ref global::System.Reflection.MethodInfo o, ref object p, ref global::System.Type q, ref object r, ref global::System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref global::Grasshopper.Kernel.GH_ParamAccess y, ref global::System.Reflection.TargetInvocationException z, ref global::System.Exception aa, global::GhostWriter.CodeIDECSharpComponent component, global::Grasshopper.Kernel.IGH_DataAccess ac) 
        {
            // An index in range gives 1*-12+201 = 189, and one out of range gives 201. For
            // example, with 3 entries an index of 2 goes to 189 and an index of 3 goes to 201. The
            // list must be non-null here, and CheckOutputsExist makes the null test on this same
            // list.
            int next = (((outputIndex<component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry.Count? 1:0)*-12)+201);
            nextState = next;
        }
        /// <summary>
        /// Calls the component's RestoreDependencies, then sets
        /// getUniversalSortableDateTimePatterngetLargestWindowWidth to true and returns with
        /// exitKind 0. Every ref string local passes through unchanged.
        /// </summary>
        private static void RestoreDependenciesAndReturn(ref int nextState, ref int exitKind, ref int exitTarget, ref object d, ref global::System.String e, ref global::System.String f, ref global::System.String g, ref global::System.String h, ref global::System.String i, ref global::System.String j, ref global::System.String k, ref global::System.String l, ref global::System.String m, ref global::System.String n, ref global::System.String o, ref global::System.String p, ref global::System.String q, ref global::System.String r, ref global::System.String s, ref global::System.String t, ref global::System.String u, ref global::System.String v, ref global::System.String w, ref global::System.String x, ref global::System.String y, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref global::System.String aa, ref global::System.Guid ab, ref global::System.String ac, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref global::System.String ae, ref global::System.String af, ref global::System.String ag, global::System.String ah, global::System.String ai, global::GhostWriter.CodeIDECSharpComponent component) 
        {
            component.RestoreDependencies();
            // The flag is set only after RestoreDependencies returns, so if that call throws, the
            // flag keeps its previous value.
            component.getUniversalSortableDateTimePatterngetLargestWindowWidth = true;
            exitKind = 0;
        }
        /// <summary>
        /// Records a leave from the reference-collecting sequence with exitKind 5 and exitTarget
        /// 431; it is the only step here that uses kind 5. The returned bool is always false and
        /// carries no answer.
        /// </summary>
        private static bool CollectReferencesLeaveTo431(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref object f, ref global::System.Collections.Generic.HashSet<string> g, ref global::GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse h, ref global::System.Collections.Generic.IEnumerator<string> i, ref string j, ref string k, ref bool l, global::GhostWriter.CodeIDECSharpComponent m) 
        {
            exitKind = 5;
            exitTarget = 431;
            bool unused = default;
            return unused;
        }
        /// <summary>
        /// Tests whether path sits directly inside folder. Both are made absolute and trailing
        /// separators are trimmed, then the parent directory of path is compared with folder
        /// ignoring case, giving state 17 on a match and 16 otherwise.
        /// </summary>
        private static bool CompareParentFolder(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string folder, ref string normalizedFolder, ref string normalizedPath, ref bool h, ref string i, ref object j, global::GhostWriter.CodeIDECSharpComponent k, string path) 
        {
            // GetFullPath resolves relative parts against the current directory and throws on an
            // empty or invalid path. Trimming both separator kinds makes "C:\a\b\" and "C:\a\b"
            // compare the same.
            string fullFolder = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            // The normalized folder and path are written back through the refs, so later states
            // can use them without working them out again.
            normalizedFolder = fullFolder;
            string fullPath = Path.GetFullPath(path);
            normalizedPath = fullPath;
            // Example: folder "C:\a\b\" becomes "C:\a\b", and path "C:\A\B\x.cs" has parent
            // "C:\A\B", which matches ignoring case, giving 1*1+16 = 17. Path "C:\a\b\c\x.cs" has
            // parent "C:\a\b\c" and gives 16, so only the immediate parent counts. For a root path
            // GetDirectoryName returns null, the ?. keeps it null, and the comparison is false.
            int next = (((string.Equals(Path.GetDirectoryName(normalizedPath)?.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), normalizedFolder, StringComparison.OrdinalIgnoreCase))? 1:0)*1)+16;
            nextState = next;
            // The bool return is always false, and the decision travels only through nextState.
            bool unused = default;
            return unused;
        }
        /// <summary>
        /// Starts iterating the parameters list and continues at state 310.
        /// </summary>
        private static void BeginParameterLoop(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool h, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> i, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> parameters, ref string k, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail>.Enumerator parameterEnumerator, ref global::FaultCodeMachineName.viewgetDetail m, ref global::FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref global::Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref global::System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref global::Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, global::GhostWriter.CodeIDECSharpComponent bp) 
        {
            // List<T>.Enumerator is a mutable struct, so it is kept in the ref local
            // parameterEnumerator and not in a temporary. Later steps must advance and dispose
            // that same slot, because a copy would track its own position. Adding to or removing
            // from parameters while it is live makes the next MoveNext throw
            // InvalidOperationException.
            global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail>.Enumerator enumerator =
 parameters.GetEnumerator();
            parameterEnumerator = enumerator;
            // The enumerator has not been advanced yet, so state 310 gets it positioned before the
            // first element. Current is not meaningful until MoveNext has returned true.
            nextState = 310;
        }
        /// <summary>
        /// Disposes the line enumerator held in the ref local and records a leave with exitKind 4.
        /// exitTarget is not written, so it keeps whatever an earlier step stored. The returned
        /// string is always null.
        /// </summary>
        private static string DisposeLineEnumeratorAndLeave(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref global::GhostWriter.CodeIDECSharpComponent.RemoteOnlyEventInfo e, ref object f, ref string g, ref global::System.Collections.Generic.HashSet<string> h, ref global::System.Collections.Generic.List<string> i, ref global::System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref global::System.Collections.Generic.List<string> k, ref global::System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref global::System.Collections.Generic.List<string>.Enumerator q, ref string r, ref global::System.Collections.Generic.List<string> s, ref global::System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref global::System.Collections.Generic.List<string> x, string y) 
        {
            // Dispose is called through the ref, so it acts on the shared struct and not on a copy
            // of it.
            lineEnumerator.Dispose();
            exitKind = 4;
            string result = default;
            return result;
        }
        /// <summary>
        /// Records a leave from the script-running sequence with exitKind 3 and exitTarget 315,
        /// leaving nextState as it was.
        /// </summary>
        private static void RunScriptLeaveTo315(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool h, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> i, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> j, ref string k, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail>.Enumerator l, ref global::FaultCodeMachineName.viewgetDetail m, ref global::FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref global::Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref global::System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref global::Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, global::GhostWriter.CodeIDECSharpComponent bp) 
        {
            exitKind = 3;
            exitTarget = 315;
        }
        /// <summary>
        /// Moves the script-running sequence to state 306 without touching any other local.
        /// </summary>
        private static void RunScriptJumpTo306(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool h, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> i, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> j, ref string k, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail>.Enumerator l, ref global::FaultCodeMachineName.viewgetDetail m, ref global::FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref global::Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref global::System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref global::Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, global::GhostWriter.CodeIDECSharpComponent bp) 
        {
            nextState = 306;
        }
        /// <summary>
        /// Error handler for the output pass. It keeps the exception in the ref local caught, shows
        /// its Message on the component as an error-level runtime message, and records a leave with
        /// exitKind 3 and exitTarget 222.
        /// </summary>
        private static void ReportOutputError(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception exception, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref global::System.Type k, ref object l, ref global::System.Reflection.MethodInfo m, ref object[] n, ref global::System.Reflection.MethodInfo o, ref object p, ref global::System.Type q, ref object r, ref global::System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref global::Grasshopper.Kernel.GH_ParamAccess y, ref global::System.Reflection.TargetInvocationException z, ref global::System.Exception caught, global::GhostWriter.CodeIDECSharpComponent component, global::Grasshopper.Kernel.IGH_DataAccess ac) 
        {
            global::System.Exception ex = exception;
            caught = ex;
            // The message text comes from whichever exception reaches this step. No inner
            // exception or stack trace is added, and only the Message string appears on the
            // component.
            component.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, caught.Message);
            exitKind = 3;
            exitTarget = 222;
        }
        /// <summary>
        /// Ends the method lookup with no match: it returns false with exitKind 0 and does not
        /// write method. The ref therefore keeps whatever value it had on entry, and callers should
        /// rely on the false result.
        /// </summary>
        private static bool TryFindMethodReturnFalse(ref int nextState, ref int exitKind, ref int exitTarget, ref global::System.Reflection.MethodInfo method, global::System.Type type, string name) 
        {
            bool found = false;
            exitKind = 0;
            return found;
        }
        /// <summary>
        /// Null check on the component's
        /// SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry list before the outputs
        /// are walked. Non-null gives 1*3+185 = 188, and null gives 0*3+185 = 185.
        /// </summary>
        private static void CheckOutputsExist(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref global::System.Type k, ref object l, ref global::System.Reflection.MethodInfo m, ref object[] n, ref global::System.Reflection.MethodInfo o, ref object p, ref global::System.Type q, ref object r, ref global::System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> v, ref int w, ref int x, ref global::Grasshopper.Kernel.GH_ParamAccess y, ref global::System.Reflection.TargetInvocationException z, ref global::System.Exception aa, global::GhostWriter.CodeIDECSharpComponent component, global::Grasshopper.Kernel.IGH_DataAccess ac) 
        {
            int next = ((((component.SafeIsolatedStorageFileHandleICompatibleFrameworksMetadataEntry!= null? 1:0)*3)+185));
            nextState = next;
        }
        /// <summary>
        /// Disposes the reference enumerator through its ref and records a leave with exitKind 4,
        /// leaving exitTarget as it was. The enumerator must be non-null here, and the returned
        /// bool is always false.
        /// </summary>
        private static bool DisposeReferenceEnumeratorAndLeave(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref object f, ref global::System.Collections.Generic.HashSet<string> g, ref global::GhostWriter.src.XmlStringToSecurityObjectAcquire.TasksTimeSpanParse h, ref global::System.Collections.Generic.IEnumerator<string> enumerator, ref string j, ref string k, ref bool l, global::GhostWriter.CodeIDECSharpComponent m) 
        {
            enumerator.Dispose();
            exitKind = 4;
            bool unused = default;
            return unused;
        }
        /// <summary>
        /// Records a leave with exitKind 3 and exitTarget 389, leaving nextState and every local
        /// unchanged.
        /// </summary>
        private static void RunScriptLeaveTo389(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref string e, ref global::System.Exception f, ref object g, ref bool h, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> i, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail> j, ref string k, ref global::System.Collections.Generic.List<global::FaultCodeMachineName.viewgetDetail>.Enumerator l, ref global::FaultCodeMachineName.viewgetDetail m, ref global::FaultCodeMachineName.viewgetDetail n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref global::Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref global::System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref global::Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, global::GhostWriter.CodeIDECSharpComponent bp) 
        {
            exitKind = 3;
            exitTarget = 389;
        }
        /// <summary>
        /// Successful end of the clipping-box lookup. It reads the script's ClippingBox into the
        /// ref clippingBox, returns true and sets exitKind 0.
        /// </summary>
        private static bool TryGetClippingBox(ref int nextState, ref int exitKind, ref int exitTarget, ref global::GhostWriter.CodeIDEScriptBase script, ref global::Rhino.Geometry.BoundingBox clippingBox, global::GhostWriter.CodeIDECSharpComponent f) 
        {
            // If the script ref is null, this read throws NullReferenceException before exitKind
            // is written.
            clippingBox = script.ClippingBox;
            bool found = true;
            exitKind = 0;
            return found;
        }
        /// <summary>
        /// Final step of the read routine. It returns the value already held in the ref local
        /// readResult and sets exitKind 0, so the outcome was decided by earlier states and is only
        /// handed back here.
        /// </summary>
        private static bool ReturnReadResult(ref int nextState, ref int exitKind, ref int exitTarget, global::System.Exception d, ref object e, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> g, ref global::Microsoft.CodeAnalysis.Compilation h, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> i, ref global::System.String j, ref bool readResult, ref global::System.Threading.CancellationToken l, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref global::System.Reflection.MethodInfo n, global::GhostWriter.CodeIDECSharpComponent o, global::GH_IO.Serialization.GH_IReader p) 
        {
            bool result = readResult;
            exitKind = 0;
            return result;
        }
    }
}
