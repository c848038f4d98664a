/*
 * Static step functions for the CodeIDECSharpComponent partial class: each does one small action,
 * then records where control goes next by writing the shared ref parameters nextState, mode and
 * resumeState. The steps cover several flows: walking reference lines and package pairs through
 * enumerators, finding the on-disk location of loaded assemblies, checking files, reading
 * Grasshopper inputs, inspecting Roslyn syntax, and stepping through a method list. Methods that
 * belong to the same flow have identical parameter lists, so one shared set of variables passes
 * from step to step, and most steps read only one or two of them. Because every shared variable is
 * passed by ref, an index increment, an enumerator advance or a captured exception lands in the
 * caller's variable and is still there at the next step. Every method with a return type returns a
 * default value (false or null), so the outcome of a step is carried only by the state numbers it
 * writes.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis.Scripting;
using System.Runtime.ExceptionServices;
using System.Runtime;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using NuGet.Configuration;
using System.Runtime.Intrinsics.X86;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Branches on whether a Type was found: a null type selects state 243 and any non-null
        /// type selects 244. The MethodInfo and string parameters are not read, and mode and
        /// resumeState are left unchanged.
        /// </summary>
        private static bool SelectTypeState(ref int nextState, ref int mode, ref int resumeState, ref System.Reflection.MethodInfo d, System.Type type, string f)
        {
            // Only nextState is written here, so whatever mode the caller was in carries through
            // to the chosen state.
            nextState = type == null ? 243 : 244;
            return default;
        }


        /// <summary>
        /// Sets up the shared mode/resume pair without touching any of the many flow variables. The
        /// method-list flow reads and writes the same variables, for example the index advanced by
        /// AdvanceMethodIndex.
        /// </summary>
        private static void ScheduleCompileCleanup(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i,
            ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k,
            ref string l, ref List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator enumerator, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,
            ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,
            ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int index, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            // The pair is set together: mode 4 with resumeState 376. ScheduleInvokeCleanup uses
            // the same mode with 222, so resumeState is what tells the two cases apart.
            mode = 4;
            resumeState = 376;
        }

        /// <summary>
        /// Decides whether a class declaration lists any base type that matches the predicate
        /// getNewEnumTrailingNewLine.AddFieldEventName.SequentialLayoutGetFieldMarshal. Only
        /// classDeclaration is read; the semantic model, symbols and enumerator passed alongside it
        /// are left unchanged.
        /// </summary>
        private static bool CheckClassBaseList(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax classDeclaration, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // BaseList is null when the class declares no base types at all, so it is read into a
            // local and tested before Types is enumerated. A null classDeclaration would throw
            // here, before the test.
            Microsoft.CodeAnalysis.CSharp.Syntax.BaseListSyntax baseList = classDeclaration.BaseList;
            // Example: for a class declared with no colon clause, BaseList is null, the &&
            // short-circuits and the state is 145. For a class whose base list has at least one
            // entry matching the predicate, Any returns true and the state is 144.
            nextState = baseList != null && baseList.Types.Any(getNewEnumTrailingNewLine.AddFieldEventName.SequentialLayoutGetFieldMarshal) ? 144 : 145;
            return false;
        }

        /// <summary>
        /// Moves to the next entry of the component's
        /// GetMethodFromDocumentPositionAggregateDictionary. The loop counter lives in the caller's
        /// ref variable index, so it persists between calls.
        /// </summary>
        private static void AdvanceMethodIndex(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator enumerator, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,
            ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int index, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            // The increment comes before the bounds test, so the test checks the index that the
            // next step will use.
            index = index + 1;
            // Example: with Count 3 and index 1 on entry, index becomes 2 and 2 < 3 selects 346.
            // On the next call index becomes 3, 3 < 3 is false, and 351 ends the loop. Count is
            // read again on each call, so a change to the collection between calls moves the end
            // point.
            nextState = index < component.GetMethodFromDocumentPositionAggregateDictionary.Count ? 346 : 351;
        }


        /// <summary>
        /// Writes the component's script to disk and then clears mode; nextState and resumeState
        /// are left unchanged.
        /// </summary>
        private static void WriteScriptToFolder(ref int nextState, ref int mode, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            // The folder comes from GetScriptFolderPath and the file is tied to the component
            // through GetComponentIdentifier; both are read at the moment of the call.
            component.WriteScriptFile(component.GetScriptFolderPath(), component.GetComponentIdentifier);
            // This runs only after WriteScriptFile returns, so an exception from the write leaves
            // mode at its earlier value.
            mode = 0;
        }

        /// <summary>
        /// Advances the caller's List&lt;string&gt; enumerator over reference lines. Because the
        /// enumerator is a struct, it is passed by ref so that MoveNext moves the caller's copy
        /// rather than a local one.
        /// </summary>
        private static string MoveNextReferenceLine(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator lineEnumerator, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            // True means Current now holds the next line (state 262), and false means the list is
            // exhausted (state 278). List<T>.Enumerator.MoveNext throws InvalidOperationException
            // if the list was changed after enumeration began.
            nextState = lineEnumerator.MoveNext() ? 262 : 278;
            return null;
        }


        /// <summary>
        /// Tests whether the primary script file exists on disk. Of the many string variables in
        /// this flow, only filePath is read.
        /// </summary>
        private static void CheckPrimaryFileExists(
            ref int nextState, ref int mode, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string filePath, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref System.Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent component)
        {
            // The existing case selects 39 and the missing case 38. File.Exists returns false
            // rather than throwing for a null, empty or invalid path, or one the caller cannot
            // access, so all of those also select 38.
            nextState = File.Exists(filePath) ? 39 : 38;
        }


        /// <summary>
        /// Clears mode to 0 without writing anything. Unlike WriteScriptToFolder it touches no
        /// file; nextState and resumeState keep their current values.
        /// </summary>
        private static void ResetModeAfterWrite(ref int nextState, ref int mode, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            mode = 0;
        }

        /// <summary>
        /// Takes an exception caught during the invocation flow, keeps it in the shared
        /// invocationException variable, and branches on whether it wraps an inner exception.
        /// </summary>
        private static void HandleInvocationFailure(
            ref int nextState, ref int mode, ref int resumeState, System.Exception exception, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException invocationException, ref System.Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The direct cast assumes the caught exception is a TargetInvocationException; any
            // other exception type makes this line throw InvalidCastException.
            TargetInvocationException caught = (TargetInvocationException)exception;
            invocationException = caught;
            // Reflection wraps an exception thrown by the invoked method in
            // TargetInvocationException and exposes it as InnerException. When one is present the
            // state is 218; when it is null the state is 219.
            nextState = invocationException.InnerException != null ? 218 : 219;
        }

        /// <summary>
        /// Ends the caller's enumeration of the method-message list and then sets mode 3, the same
        /// value EnterFinallyMode sets without disposing.
        /// </summary>
        private static void DisposeMethodEnumerator(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator enumerator, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,
            ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int index, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            // The enumerator is a ref to the caller's struct variable, so Dispose acts on the
            // enumerator the caller actually holds.
            enumerator.Dispose();
            // Mode is set only after Dispose, so if Dispose throws, mode keeps its earlier value.
            mode = 3;
        }


        /// <summary>
        /// Handles a parameter whose named type is generic: it takes the first type argument as the
        /// element type and marks the parameter for tree access. namedType must be non-null and
        /// have at least one type argument.
        /// </summary>
        private static System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> ReadTreeAccessType(
            ref int nextState, ref int mode, ref int resumeState, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol elementType, ref Grasshopper.Kernel.GH_ParamAccess access, ref Microsoft.CodeAnalysis.INamedTypeSymbol namedType, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> typeArguments, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent component)
        {
            // nextState is written before the symbol reads below. If one of them throws, nextState
            // already holds 175 while elementType and access are unchanged.
            nextState = 175;
            // Kept in the shared typeArguments variable so that later steps can read the other
            // arguments.
            typeArguments = namedType.TypeArguments;
            // Example: for a type with the single argument double, elementType becomes double. An
            // empty TypeArguments array makes this indexer throw.
            elementType = typeArguments[0];
            // Only the access mode is set here; elementType on its own does not decide it.
            access = Grasshopper.Kernel.GH_ParamAccess.tree;
            return null;
        }


        /// <summary>
        /// Finds the file location of the assembly that defines CodeIDEScriptBase and stores it in
        /// the shared location variable.
        /// </summary>
        private static void ResolveScriptBaseLocation(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string location, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
            // Assembly.Location is read from the loaded assembly, so the result is whatever path
            // that assembly was loaded from in this process.
            string path = typeof(GhostWriter.CodeIDEScriptBase).Assembly.Location;
            location = path;
            // Unlike the two other location steps, which go straight to 77, this one checks for
            // null: a null location selects 81 and any other value selects 78.
            nextState = location != null ? 78 : 81;
        }


        /// <summary>
        /// Advances the caller's enumerator over string pairs. The returned list is always null;
        /// the result is the state choice and the enumerator's new position.
        /// </summary>
        private static List<string> MoveNextPackagePair(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> pairEnumerator, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent component)
        {
            // True means Current holds the next pair (state 120), and false means no pairs remain
            // (state 125).
            nextState = pairEnumerator.MoveNext() ? 120 : 125;
            return null;
        }

        /// <summary>
        /// Stores the file location of the assembly defining GH_IO.GH_ISerializable in the shared
        /// location variable, then goes on to state 77 without checking the value.
        /// </summary>
        private static void ResolveGhIoLocation(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string location, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
            // Uses the same typeof(...).Assembly.Location lookup as the other location steps; only
            // the anchor type differs.
            string path = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            location = path;
            // ResolveRhinoLocation also goes to 77 after setting location, so both lookups join
            // the same next step.
            nextState = 77;
        }

        /// <summary>
        /// Same existence test as CheckPrimaryFileExists, but on a different shared string variable
        /// and with its own pair of target states.
        /// </summary>
        private static void CheckSecondaryFileExists(
            ref int nextState, ref int mode, ref int resumeState, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string filePath, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref System.Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent component)
        {
            // The existing case selects 47 and the missing case 46. As with the primary check, a
            // null, empty or invalid path gives false and selects 46.
            nextState = File.Exists(filePath) ? 47 : 46;
        }

        /// <summary>
        /// Sets up the mode/resume pair for the invocation flow; its parameter list matches
        /// HandleInvocationFailure and ReadInputValue.
        /// </summary>
        private static void ScheduleInvokeCleanup(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The mode value is the same as in ScheduleCompileCleanup; only resumeState (222 here,
            // 376 there) differs between the two flows.
            mode = 4;
            resumeState = 222;
        }

        /// <summary>
        /// Stores the file location of the assembly defining Rhino.Geometry.Curve, then goes on to
        /// 77 without a null check.
        /// </summary>
        private static void ResolveRhinoLocation(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string location, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent component)
        {
            // The type is used only to reach its assembly; nothing about Curve itself is used.
            string path = typeof(Rhino.Geometry.Curve).Assembly.Location;
            location = path;
            // This shares the target state with ResolveGhIoLocation, so whichever of the two ran
            // last decides the location value that step 77 sees.
            nextState = 77;
        }

        /// <summary>
        /// Tests whether the current reference line ends with a one-character suffix. The character
        /// array is also stored in the shared scratch variable.
        /// </summary>
        private static string CheckLineSuffix(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER e, ref object scratch, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string line, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            string current = line;
            // A one-element array is allocated and then filled, so the string built from it below
            // has length exactly 1.
            char[] suffix = new char[1];
            scratch = suffix;
            // The suffix character is produced at run time by XOR-ing two constants and casting
            // the result to char.
            suffix[0] = (char)(170 ^ 145);
            // A match selects 283 and anything else 284. EndsWith(string) uses culture-sensitive
            // comparison, and a null line throws here instead of branching.
            nextState = current.EndsWith(new string(suffix)) ? 283 : 284;
            return null;
        }

        /// <summary>
        /// Tests whether the shared text variable is empty. The zero-length character array used
        /// for the comparison is also stored in scratch.
        /// </summary>
        private static void CheckEmptyText(
            ref int nextState, ref int mode, ref int resumeState, ref object scratch, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string text, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref System.Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent component)
        {
            string current = text;
            // new string on a zero-length array yields a string of length 0, so the comparison
            // below is a test against the empty string.
            char[] empty = new char[0];
            scratch = empty;
            // String == compares by value, so any zero-length text selects 35. A null text is not
            // equal to a zero-length string and selects 36, as does any non-empty text.
            nextState = current == new string(empty) ? 35 : 36;
        }

        /// <summary>
        /// Branches on the component's GetIndexParametersTicks flag alone. Mode and resumeState are
        /// not touched.
        /// </summary>
        private static void CheckComponentFlag(ref int nextState, ref int mode, ref int resumeState, ref object d, CodeIDECSharpComponent component)
        {
            // The order is inverted compared with reading order: true selects 56 and false selects
            // 55.
            nextState = component.GetIndexParametersTicks ? 56 : 55;
        }

        /// <summary>
        /// Reads one input value from the Grasshopper data access object, at the slot held in the
        /// shared inputIndex, and sorts it by whether it is already a Grasshopper goo wrapper.
        /// </summary>
        private static void ReadInputValue(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int inputIndex, ref object value, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent component, Grasshopper.Kernel.IGH_DataAccess dataAccess)
        {
            // The value is reset before the read so that a value left over from an earlier input
            // slot cannot be mistaken for this slot's data.
            value = null;
            // GetData's bool result is not checked. Whatever the call leaves in value is sent to
            // the type test below.
            dataAccess.GetData(inputIndex, ref value);
            // The is check matches any IGH_Goo implementation (state 192). Everything else,
            // including null, goes to 193.
            nextState = value is Grasshopper.Kernel.Types.IGH_Goo ? 192 : 193;
        }

        /// <summary>
        /// Sets up the mode/resume pair for the reference-line flow and returns null. Unlike the
        /// compile and invocation flows it uses mode 5.
        /// </summary>
        private static string ScheduleReferenceCleanup(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref CodeIDECSharpComponent.BaseUtcOffsetTOKENUSER e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            // 4 + 1 gives mode 5, one above the value the other two scheduling steps use.
            mode = 4 + 1;
            resumeState = 252 + 23; 
            return default;
        }

        /// <summary>
        /// Switches to mode 3 without disposing the method enumerator. DisposeMethodEnumerator sets
        /// the same mode but disposes the enumerator first.
        /// </summary>
        private static void EnterFinallyMode(
            ref int nextState, ref int mode, ref int resumeState, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> j, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage> k, ref string l, ref System.Collections.Generic.List<GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage>.Enumerator enumerator, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage n, ref GhostWriter.Properties.DirectoryInfoResultHandlerConcurrentBagTryPeekSteals.ComputeBinaryMethodCallMessage o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,
            ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int index, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent component)
        {
            // Only mode changes. nextState and resumeState keep their values, so the caller's next
            // move depends on what earlier steps left in them.
            mode = 3;
        }
    }
}
