/*
 * Runs one small step of a resumable state machine per static method, for a Grasshopper component
 * that compiles and runs C# script source. Each step receives the machine's whole frame as ref
 * parameters: the `state`, `branch` and `resume` codes plus slots for every local, most of them
 * untouched by that step. It does one action and writes the next code back. The actions include
 * checking a collected list, walking a class's base types and enumerating method parameters with
 * Roslyn, collecting assembly locations, compiling the component's source with CSharpScript and
 * writing outputs through IGH_DataAccess. A value made in one step reaches a later one through
 * these ref slots, so the same variables must be passed on every call.
 */
using System.Windows.Forms;
using Eto.Forms;
using Enum = System.Enum;
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Threading;
using Grasshopper;
using Grasshopper.Documentation;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Canvas.Interaction;
using Grasshopper.GUI.Delegates;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Components;
using Grasshopper.Kernel.Convert;
using Grasshopper.Kernel.Data;
using Grasshopper.Kernel.Expressions;
using Grasshopper.Kernel.Exceptions;
using Grasshopper.Kernel.Geometry;
using Grasshopper.Kernel.Geometry.Delaunay;
using Grasshopper.Kernel.Geometry.SpatialSearch;
using Grasshopper.Kernel.Geometry.Voronoi;
using Grasshopper.Kernel.Graphs;
using Grasshopper.Kernel.Growth;
using Grasshopper.Kernel.Lists;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Parameters.Hints;
using Grasshopper.Kernel.Statistics;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Undo;
using Grasshopper.Kernel.Undo.Actions;
using Grasshopper.Plugin;
using GH_IO.Serialization;
using Rhino;
using Rhino.Display;
using Rhino.PlugIns;
using Rhino.Geometry;
using Rhino.Geometry.Collections;
using Rhino.Runtime;
using Microsoft.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting.Hosting;
using Microsoft.CodeAnalysis.Emit;
using System.Runtime.CompilerServices;
#pragma warning disable 1591
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next state from whether the `items` list has any entries; no other slot is
        /// read or written.
        /// </summary>
        private static string StepCheckListNotEmpty(ref int state, ref int branch, ref int resume, Exception error,
            ref UsingCollectorState f_e, ref object? f_f, ref string? f_g,
            ref HashSet<string> f_i, ref List<string> f_j, ref List<string>.Enumerator f_k, ref List<string> f_l,
            ref List<string> items, ref string[] f_n, ref int f_o, ref string? f_p, ref string? f_q,
            ref List<string>.Enumerator f_r, ref string? f_s, ref List<string> f_t,
            ref List<string> f_u, ref string? f_v, ref string? f_w, ref string f_x, ref List<string> f_y, string source)
        {
            // The boolean is folded into arithmetic instead of an if: with one or more items, ((1
            // + -1) * -1) + 265 gives 265; with an empty list, ((0 + -1) * -1) + 265 gives 266.
            int a = ((items.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 265;
            state = a;
            // The string return is a placeholder (null); the step's result is carried only by
            // `state`.
            string r = default;
            return r;
        }

        /// <summary>
        /// Moves one level up the inheritance chain of the symbol held in `currentType`,
        /// overwriting that slot so that repeated calls walk toward the root.
        /// </summary>
        private static bool StepAdvanceBaseType(ref int state, ref int branch, ref int resume, Exception error,
            ref object? f_e, ref CancellationToken f_f, ref SyntaxTree f_g, ref SyntaxNode f_i,
            ref MetadataReferenceProperties f_j, ref SemanticModel f_k, ref INamedTypeSymbol f_l, ref bool f_m,
            ref bool f_n, ref List<ClassDeclarationSyntax>.Enumerator f_o, ref ClassDeclarationSyntax f_p,
            ref INamedTypeSymbol f_q, ref INamedTypeSymbol currentType, ref bool f_s, ref Exception f_t, ref string? f_u,
            string source)
        {
            // In Roslyn, BaseType is null for System.Object and for interfaces, so the walk ends
            // there.
            INamedTypeSymbol baseType = currentType.BaseType;
            currentType = baseType;
            // Non-null base type: 1 * -5 + 127 gives 122; null, with the chain exhausted: 0 * -5 +
            // 127 gives 127.
            int a = ((object)currentType != null ? 1 : 0) * -5 + 127;
            state = a;
            // The returned false is a placeholder; callers must go by `state`, not by this value.
            bool r = default;
            return r;
        }

        /// <summary>
        /// Ends a boolean-returning machine with the result false, setting `branch` to 0 next to a
        /// real return value.
        /// </summary>
        private static bool StepReturnFalse(ref int state, ref int branch, ref int resume,
            Exception error, ref string f_e, ref object? f_f, ref HashSet<string> f_g, ref ScriptSignature.UsingScanState f_i,
            ref IEnumerator<string> f_j, ref string f_k, ref string? f_l,
            ref bool f_m, CodeIDECSharpComponent component)
        {
            // Unlike the steps that return default as a placeholder, this false is the intended
            // result.
            var r = false;
            branch = 0;
            return r;
        }

        /// <summary>
        /// Takes the class the enumerator currently points at and asks the semantic model for its
        /// declared type symbol, storing both the syntax node and the symbol in the frame.
        /// </summary>
        private static bool StepResolveClassSymbol(ref int state, ref int branch, ref int resume, Exception error,
            ref object? f_e, ref CancellationToken token, ref SyntaxTree f_g, ref SyntaxNode f_i,
            ref MetadataReferenceProperties f_j, ref SemanticModel model, ref INamedTypeSymbol f_l, ref bool f_m,
            ref bool f_n, ref List<ClassDeclarationSyntax>.Enumerator classEnumerator, ref ClassDeclarationSyntax currentClass,
            ref INamedTypeSymbol classSymbol, ref INamedTypeSymbol f_r, ref bool f_s, ref Exception f_t, ref string? f_u,
            string source)
        {
            // Reads `Current` only, without advancing, so the enumerator slot must already have
            // been moved forward by an earlier step.
            ClassDeclarationSyntax current = classEnumerator.Current;
            currentClass = current;
            SemanticModel m = model;
            // Typing the node as BaseTypeDeclarationSyntax selects the GetDeclaredSymbol overload
            // that returns INamedTypeSymbol.
            BaseTypeDeclarationSyntax s = currentClass;
            // A default-constructed token can never be cancelled, so the lookup always runs to
            // completion; it is also stored back into the `token` slot.
            token = new CancellationToken();
            // The symbol is assigned to `classSymbol` before the null test, so the slot holds null
            // when the class could not be resolved.
            var r = classSymbol = m.GetDeclaredSymbol(s, token);
            // Null symbol: 1 * 11 + 121 gives 132; resolved symbol: 0 * 11 + 121 gives 121.
            int a = ((object)r == null ? 1 : 0) * 11 + 121;
            state = a;
            bool p = default;
            return p;
        }

        /// <summary>
        /// Records the file paths of the assemblies that hold Rhino's Curve, Grasshopper's
        /// GH_Component, GH_IO's GH_ISerializable and the script base type. Each path goes into its
        /// own ref slot for later steps, and the step branches on the last one.
        /// </summary>
        private static void StepCollectAssemblyLocations(ref int state, ref int branch, ref int resume,
            ref object? scratch, ref string? f_e, ref string? f_f,
            ref string? f_g, ref string? f_i, ref string? f_j, ref string? f_k, ref string? f_l,
            ref string? f_m, ref string? f_n, ref string? f_o, ref string? f_p, ref string? f_q,
            ref string? f_r, ref string? f_s, ref string? f_t, ref string rhinoLocation, ref string grasshopperLocation,
            ref string ghIoLocation, ref string scriptBaseLocation, ref string? f_y,
            ref DefaultInterpolatedStringHandler f_z, ref string? f_aa, ref Guid f_ab, ref string? f_ac,
            ref DefaultInterpolatedStringHandler f_ad, ref string f_ae, ref string f_af, ref string? f_ag, ref string? f_ah,
            string first, string second,
            CodeIDECSharpComponent component)
        {
            // Reading the location through a type from each assembly ties the path to the assembly
            // actually loaded in the host process.
            string cu = (typeof(Rhino.Geometry.Curve)).Assembly.Location;
            rhinoLocation = cu;
            string gh = (typeof(Grasshopper.Kernel.GH_Component)).Assembly.Location;
            grasshopperLocation = gh;
            string gh_io = (typeof(GH_IO.GH_ISerializable)).Assembly.Location;
            ghIoLocation = gh_io;
            // The script base type's location is kept in `r` as well because the branch below
            // tests it.
            string r = (typeof(CodeIDEScriptBase)).Assembly.Location;
            scriptBaseLocation = r;
            // The empty char array is also parked in the shared object slot `scratch`, replacing
            // whatever that slot held.
            char[] empty = Array.Empty<char>();
            scratch = empty;
            // new string(empty) is the empty string, so an empty script-base location gives (1 <<
            // 1) + 27 = 29, and any other path gives 27. Assembly.Location is empty for an
            // assembly loaded from bytes.
            int _ = ((r == new string(empty) ? 1 : 0) << 1) + 27;
            state = _;
        }
        /// <summary>
        /// Sets the `found` flag of the base-type search to true and hands control back with fixed
        /// `branch` 5 and `resume` 141 instead of a computed state.
        /// </summary>
        private static bool StepMarkFound(ref int state, ref int branch, ref int resume, Exception error,
            ref object? f_e, ref CancellationToken f_f, ref SyntaxTree f_g, ref SyntaxNode f_i,
            ref MetadataReferenceProperties f_j, ref SemanticModel f_k, ref INamedTypeSymbol f_l, ref bool f_m,
            ref bool f_n, ref List<ClassDeclarationSyntax>.Enumerator f_o, ref ClassDeclarationSyntax f_p,
            ref INamedTypeSymbol f_q, ref INamedTypeSymbol f_r, ref bool found, ref Exception f_t, ref string? f_u,
            string source)
        {
            // The outcome lives in the `found` slot; the method's own return below is false even
            // though a match was found.
            var r = true;
            found = r;
            // Both `branch` and `resume` are set, so the reader of these codes decides where to go
            // next; `state` is left unchanged.
            branch = 5;
            resume = 141;
            // Placeholder return: reading it as the search result would give false after a
            // successful match.
            bool q = default;
            return q;
        }
        /// <summary>
        /// Releases the parameter-list enumerator of the compile machine and reports branch 4,
        /// leaving `state` as it was.
        /// </summary>
        private static void StepDisposeParameterEnumerator(ref int state, ref int branch, ref int resume, Exception error,
            ref string? f_e, ref Exception f_f, ref object? f_g, ref bool f_i,
            ref List<ScriptSignature.ParameterEntry> f_j,
            ref List<ScriptSignature.ParameterEntry> f_k, ref string? f_l,
            ref List<ScriptSignature.ParameterEntry>.Enumerator parameterEnumerator,
            ref ScriptSignature.ParameterEntry f_n,
            ref ScriptSignature.ParameterEntry f_o, ref DefaultInterpolatedStringHandler f_p,
            ref string? f_q, ref int f_r, ref string? f_s, ref string? f_t,
            ref string? f_u, ref string f_v, ref DefaultInterpolatedStringHandler f_w,
            ref DefaultInterpolatedStringHandler f_x, ref DefaultInterpolatedStringHandler f_y, ref string? f_z,
            ref DefaultInterpolatedStringHandler
                f_aa, ref DefaultInterpolatedStringHandler f_ab, ref DefaultInterpolatedStringHandler f_ac,
            ref string f_ad, ref int f_ae, ref GH_ParamAccess f_af,
            ref DefaultInterpolatedStringHandler f_ag, ref DefaultInterpolatedStringHandler f_ah, ref string? f_ai,
            ref int f_aj, ref DefaultInterpolatedStringHandler f_ak, ref string? f_al, ref int f_am,
            ref List<string> f_an, ref List<string> f_ao, ref string[] f_ap, ref int f_aq, ref string? f_ar,
            ref string? f_as, ref string? f_at, ref string? f_au, ref ValueTuple<int, int> f_av,
            ref DefaultInterpolatedStringHandler f_aw, ref string? f_ax, ref string? f_ay, ref XDocument f_az,
            ref IEnumerator<string> f_ba, ref string? f_bb, ref string? f_bc,
            ref IEnumerator<ValueTuple<string, string>> f_bd, ref (string, string) f_be, ref string? f_bf,
            ref Exception f_bg, ref ScriptOptions f_bh,
            ref Script<object> f_bi, ref Compilation f_bj, ref IEnumerable<Diagnostic> f_bk, ref string? f_bl,
            ref CancellationToken f_bm, ref ScriptState<object> f_bn, ref MethodInfo f_bo,
            ref Exception f_bp, CodeIDECSharpComponent component)
        {
            // List<T>.Enumerator is a struct, so disposing through the ref slot acts on the copy
            // that earlier steps advanced rather than on a fresh one.
            parameterEnumerator.Dispose();
            branch = 4;
        }

        /// <summary>
        /// Unconditional jump of the compile machine to state 329; no frame slot is read or
        /// changed.
        /// </summary>
        private static void StepJumpToCompile(ref int state, ref int branch, ref int resume, Exception error,
            ref string? f_e, ref Exception f_f, ref object? f_g, ref bool f_i,
            ref List<ScriptSignature.ParameterEntry> f_j,
            ref List<ScriptSignature.ParameterEntry> f_k, ref string? f_l,
            ref List<ScriptSignature.ParameterEntry>.Enumerator f_m,
            ref ScriptSignature.ParameterEntry f_n,
            ref ScriptSignature.ParameterEntry f_o, ref DefaultInterpolatedStringHandler f_p,
            ref string? f_q, ref int f_r, ref string? f_s, ref string? f_t,
            ref string? f_u, ref string f_v, ref DefaultInterpolatedStringHandler f_w,
            ref DefaultInterpolatedStringHandler f_x, ref DefaultInterpolatedStringHandler f_y, ref string? f_z,
            ref DefaultInterpolatedStringHandler
                f_aa, ref DefaultInterpolatedStringHandler f_ab, ref DefaultInterpolatedStringHandler f_ac,
            ref string f_ad, ref int f_ae, ref GH_ParamAccess f_af,
            ref DefaultInterpolatedStringHandler f_ag, ref DefaultInterpolatedStringHandler f_ah, ref string? f_ai,
            ref int f_aj, ref DefaultInterpolatedStringHandler f_ak, ref string? f_al, ref int f_am,
            ref List<string> f_an, ref List<string> f_ao, ref string[] f_ap, ref int f_aq, ref string? f_ar,
            ref string? f_as, ref string? f_at, ref string? f_au, ref ValueTuple<int, int> f_av,
            ref DefaultInterpolatedStringHandler f_aw, ref string? f_ax, ref string? f_ay, ref XDocument f_az,
            ref IEnumerator<string> f_ba, ref string? f_bb, ref string? f_bc,
            ref IEnumerator<ValueTuple<string, string>> f_bd, ref (string, string) f_be, ref string? f_bf,
            ref Exception f_bg, ref ScriptOptions f_bh,
            ref Script<object> f_bi, ref Compilation f_bj, ref IEnumerable<Diagnostic> f_bk, ref string? f_bl,
            ref CancellationToken f_bm, ref ScriptState<object> f_bn, ref MethodInfo f_bo,
            ref Exception f_bp, CodeIDECSharpComponent component)
        {
            state = 329;
        }

        /// <summary>
        /// Checks whether the reference path in `reference` is already present in the component's
        /// ReferencePaths and chooses the next state from the answer.
        /// </summary>
        private static void StepCheckReferenceKnown(ref int state, ref int branch, ref int resume, Exception error,
            ref string? f_e, ref Exception f_f, ref object? f_g, ref bool f_i,
            ref List<ScriptSignature.ParameterEntry> f_j,
            ref List<ScriptSignature.ParameterEntry> f_k, ref string? f_l,
            ref List<ScriptSignature.ParameterEntry>.Enumerator f_m,
            ref ScriptSignature.ParameterEntry f_n,
            ref ScriptSignature.ParameterEntry f_o, ref DefaultInterpolatedStringHandler f_p,
            ref string? f_q, ref int f_r, ref string? f_s, ref string? f_t,
            ref string? f_u, ref string f_v, ref DefaultInterpolatedStringHandler f_w,
            ref DefaultInterpolatedStringHandler f_x, ref DefaultInterpolatedStringHandler f_y, ref string? f_z,
            ref DefaultInterpolatedStringHandler
                f_aa, ref DefaultInterpolatedStringHandler f_ab, ref DefaultInterpolatedStringHandler f_ac,
            ref string f_ad, ref int f_ae, ref GH_ParamAccess f_af,
            ref DefaultInterpolatedStringHandler f_ag, ref DefaultInterpolatedStringHandler f_ah, ref string? f_ai,
            ref int f_aj, ref DefaultInterpolatedStringHandler f_ak, ref string? f_al, ref int f_am,
            ref List<string> f_an, ref List<string> f_ao, ref string[] f_ap, ref int f_aq, ref string? f_ar,
            ref string? f_as, ref string? f_at, ref string? f_au, ref ValueTuple<int, int> f_av,
            ref DefaultInterpolatedStringHandler f_aw, ref string? f_ax, ref string? f_ay, ref XDocument f_az,
            ref IEnumerator<string> f_ba, ref string? f_bb, ref string? reference,
            ref IEnumerator<ValueTuple<string, string>> f_bd, ref (string, string) f_be, ref string? f_bf,
            ref Exception f_bg, ref ScriptOptions f_bh,
            ref Script<object> f_bi, ref Compilation f_bj, ref IEnumerable<Diagnostic> f_bk, ref string? f_bl,
            ref CancellationToken f_bm, ref ScriptState<object> f_bn, ref MethodInfo f_bo,
            ref Exception f_bp, CodeIDECSharpComponent component)
        {
            // Already present: 1 * 2 + 358 gives 360; absent: 0 * 2 + 358 gives 358. The
            // collection is only queried here, never modified.
            int _ = (component.ReferencePaths.Contains(reference) ? 1 : 0) * 2 + 358;
            state = _;
        }

        /// <summary>
        /// Ends the parameter-reading machine by returning the list accumulated in the `parameters`
        /// slot and setting `branch` to 0.
        /// </summary>
        private static List<ScriptSignature.ParameterEntry>
            StepReturnParameters(ref int state, ref int branch, ref int resume,
                ref List<ScriptSignature.ParameterEntry> parameters, ref string? f_e,
                ref string[] f_f, ref object? f_g, ref CancellationToken f_i,
                ref SyntaxTree f_j, ref SyntaxNode f_k, ref MetadataReferenceProperties f_l,
                ref SemanticModel f_m, ref MethodDeclarationSyntax f_n,
                ref Dictionary<string, string> f_o, ref string? f_p, ref XDocument f_q,
                ref SeparatedSyntaxList<ParameterSyntax> f_r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator f_s,
                ref ParameterSyntax f_t, ref SyntaxToken f_u, ref string? f_v, ref ITypeSymbol f_w,
                ref GH_ParamAccess f_x, ref INamedTypeSymbol f_y,
                ref ImmutableArray<ITypeSymbol> f_z, ref bool f_aa, ref string? f_ab, ref bool f_ac, ref bool f_ad,
                CodeIDECSharpComponent component)
        {
            // The same list instance held in the frame is returned, so later changes to the slot's
            // list are seen by the caller.
            List<ScriptSignature.ParameterEntry> r = parameters;
            branch = 0;
            return r;
        }

        /// <summary>
        /// Builds a script from the component's ReferencePaths and ScriptSource, gets its
        /// compilation, extracts the error diagnostics and formats them to text. Each intermediate
        /// goes into its own frame slot, and the step branches on whether any error text came out.
        /// </summary>
        private static void StepCompileScript(ref int state, ref int branch, ref int resume, Exception error,
            ref string? f_e, ref Exception f_f, ref object? f_g, ref bool f_i,
            ref List<ScriptSignature.ParameterEntry> f_j,
            ref List<ScriptSignature.ParameterEntry> f_k, ref string? f_l,
            ref List<ScriptSignature.ParameterEntry>.Enumerator f_m,
            ref ScriptSignature.ParameterEntry f_n,
            ref ScriptSignature.ParameterEntry f_o, ref DefaultInterpolatedStringHandler f_p,
            ref string? f_q, ref int f_r, ref string? f_s, ref string? f_t,
            ref string? f_u, ref string f_v, ref DefaultInterpolatedStringHandler f_w,
            ref DefaultInterpolatedStringHandler f_x, ref DefaultInterpolatedStringHandler f_y, ref string? f_z,
            ref DefaultInterpolatedStringHandler
                f_aa, ref DefaultInterpolatedStringHandler f_ab, ref DefaultInterpolatedStringHandler f_ac,
            ref string f_ad, ref int f_ae, ref GH_ParamAccess f_af,
            ref DefaultInterpolatedStringHandler f_ag, ref DefaultInterpolatedStringHandler f_ah, ref string? f_ai,
            ref int f_aj, ref DefaultInterpolatedStringHandler f_ak, ref string? f_al, ref int f_am,
            ref List<string> f_an, ref List<string> f_ao, ref string[] f_ap, ref int f_aq, ref string? f_ar,
            ref string? f_as, ref string? f_at, ref string? f_au, ref ValueTuple<int, int> f_av,
            ref DefaultInterpolatedStringHandler f_aw, ref string? f_ax, ref string? f_ay, ref XDocument f_az,
            ref IEnumerator<string> f_ba, ref string? f_bb, ref string? f_bc,
            ref IEnumerator<ValueTuple<string, string>> f_bd, ref (string, string) f_be, ref string? f_bf,
            ref Exception f_bg, ref ScriptOptions options,
            ref Script<object> script, ref Compilation compilation, ref IEnumerable<Diagnostic> diagnostics, ref string? errorText,
            ref CancellationToken f_bm, ref ScriptState<object> f_bn, ref MethodInfo f_bo,
            ref Exception f_bp, CodeIDECSharpComponent component)
        {
            // The options start from ScriptOptions.Default, so the only references added here are
            // the component's ReferencePaths.
            ScriptOptions script_ = ScriptOptions.Default.WithReferences(component.ReferencePaths);
            options = script_;
            // CSharpScript.Create only builds the script object; nothing is compiled or run at
            // this point.
            var _Script = CSharpScript.Create(component.ScriptSource, script_);
            script = _Script;
            // GetCompilation gives the Roslyn Compilation of the script without running it, so
            // errors can be read before any execution.
            var compilation_ = compilation = _Script.GetCompilation();
            // The diagnostics come from the component's GetErrorDiagnostics, and FormatDiagnostics
            // turns them into the text kept in `errorText`.
            var errors_ = diagnostics = component.GetErrorDiagnostics(compilation_);
            var compilationErrors_ = errorText = component.FormatDiagnostics(errors_);
            // Null or empty error text: 1 + 379 gives 380; any error text: 0 + 379 gives 379.
            var csvariable_ = (string.IsNullOrEmpty(compilationErrors_) ? 1 : 0) * 1 + 379;
            state = csvariable_;
        }

        /// <summary>
        /// Writes one result to the Grasshopper output whose index is in `outputIndex`, then moves
        /// to state 228.
        /// </summary>
        private static void StepSetOutput(ref int state, ref int branch, ref int resume, Exception error,
            ref object? f_e, ref object[] results, ref object[] f_g, ref int f_i,
            ref int f_j, ref object f_k, ref Type f_l,
            ref object f_m, ref MethodInfo f_n, ref object[] f_o, ref MethodInfo f_p, ref object f_q, ref Type f_r,
            ref object f_s,
            ref MethodInfo f_t, ref object[] f_u, ref object[] f_v, ref List<ScriptSignature.ParameterEntry> f_w,
            ref int f_x, ref int outputIndex, ref GH_ParamAccess f_z,
            ref TargetInvocationException f_aa,  ref Exception f_ab, CodeIDECSharpComponent component, IGH_DataAccess dataAccess)
        {
            // The same index selects both the output and the result entry, so `results` must have
            // more than `outputIndex` entries or the array access throws IndexOutOfRangeException.
            dataAccess.SetData(outputIndex, results[outputIndex]);
            state = 228;
        }
        /// <summary>
        /// Ends the XML-processing machine by setting `branch` to 0; none of the XML slots are
        /// released or cleared here.
        /// </summary>
        private static void StepResetXmlState(ref int state, ref int branch, ref int resume, Exception error,
            ref object? f_e, ref string? f_f, ref string? f_g, ref string? f_i, ref string? f_j,
            ref XmlDocument f_k, ref XmlNode f_l, ref string? f_m, ref bool f_n, ref IEnumerator f_o,
            ref XmlNode f_p, ref XmlAttribute f_q, ref XmlNode f_r, ref IDisposable f_s, ref XmlElement f_t,
            ref XmlAttribute f_u, ref XmlElement f_v, ref XmlElement f_w, ref string? f_x, ref Exception f_y, CodeIDECSharpComponent component)
        {
            branch = 0;
        }

        /// <summary>
        /// Reads the parameter list of the method declaration in `method` and starts an enumerator
        /// over it, storing both in the frame, then goes to state 164.
        /// </summary>
        private static List<ScriptSignature.ParameterEntry> StepEnumerateParameters(ref int state, ref int branch,
            ref int resume,
            ref List<ScriptSignature.ParameterEntry> f_d, ref string? f_e, ref string[] f_f,
            ref object? f_g, ref CancellationToken f_i,
            ref SyntaxTree f_j, ref SyntaxNode f_k, ref MetadataReferenceProperties f_l,
            ref SemanticModel f_m, ref MethodDeclarationSyntax method,
            ref Dictionary<string, string> f_o, ref string? f_p, ref XDocument f_q,
            ref SeparatedSyntaxList<ParameterSyntax> parameterList, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator parameterEnumerator,
            ref ParameterSyntax f_t, ref SyntaxToken f_u, ref string? f_v, ref ITypeSymbol f_w,
            ref GH_ParamAccess f_x, ref INamedTypeSymbol f_y,
            ref ImmutableArray<ITypeSymbol> f_z, ref bool f_aa, ref string? f_ab, ref bool f_ac, ref bool f_ad,
            CodeIDECSharpComponent component)
        {
            // The parameters come from the syntax tree, so they appear in declaration order, and
            // the list is empty for a method with no parameters.
            SeparatedSyntaxList<ParameterSyntax> gA = method.ParameterList.Parameters;
            parameterList = gA;
            // The enumerator is stored before any MoveNext call, so the step that reads it must
            // advance it before touching Current.
            SeparatedSyntaxList<ParameterSyntax>.Enumerator iO = parameterList.GetEnumerator();
            parameterEnumerator = iO;
            // The returned list is a placeholder (null); the real list is returned by another
            // step.
            state = 164;
            List<ScriptSignature.ParameterEntry> v = default;
            return v;
        }

        /// <summary>
        /// Advances the enumerator in `itemEnumerator` and picks the next state from whether
        /// another item exists.
        /// </summary>
        private static string StepMoveNextUsing(ref int state, ref int branch, ref int resume, Exception error,
            ref UsingCollectorState f_e, ref object? f_f, ref string? f_g,
            ref HashSet<string> f_i, ref List<string> f_j, ref List<string>.Enumerator f_k, ref List<string> f_l,
            ref List<string> f_m, ref string[] f_n, ref int f_o, ref string? f_p, ref string? f_q,
            ref List<string>.Enumerator itemEnumerator, ref string? f_s, ref List<string> f_t,
            ref List<string> f_u, ref string? f_v, ref string? f_w, ref string f_x, ref List<string> f_y, string source)
        {
            // MoveNext is called exactly once per call, so each item costs one visit to this step:
            // another item gives 1 * -2 + 262 = 260; the end of the list gives 262.
            int a = (itemEnumerator.MoveNext() ? 1 : 0) * -2 + 262;
            state = a;
            string r = default;
            return r;
        }

        /// <summary>
        /// Unconditional jump of the compile machine to state 301; like the other jumps, it reads
        /// and changes nothing else.
        /// </summary>
        private static void StepJumpToResult(ref int state, ref int branch, ref int resume, Exception error, ref string? f_e,
            ref Exception f_f, ref object? f_g,
            ref bool f_i, ref List<ScriptSignature.ParameterEntry> f_j,
            ref List<ScriptSignature.ParameterEntry> f_k, ref string? f_l,
            ref List<ScriptSignature.ParameterEntry>.Enumerator f_m,
            ref ScriptSignature.ParameterEntry f_n,
            ref ScriptSignature.ParameterEntry f_o, ref DefaultInterpolatedStringHandler f_p,
            ref string? f_q, ref int f_r, ref string? f_s, ref string? f_t,
            ref string? f_u, ref string f_v, ref DefaultInterpolatedStringHandler f_w,
            ref DefaultInterpolatedStringHandler f_x, ref DefaultInterpolatedStringHandler f_y, ref string? f_z,
            ref DefaultInterpolatedStringHandler
                f_aa, ref DefaultInterpolatedStringHandler f_ab, ref DefaultInterpolatedStringHandler f_ac,
            ref string f_ad, ref int f_ae, ref GH_ParamAccess f_af,
            ref DefaultInterpolatedStringHandler f_ag, ref DefaultInterpolatedStringHandler f_ah, ref string? f_ai,
            ref int f_aj, ref DefaultInterpolatedStringHandler f_ak, ref string? f_al, ref int f_am,
            ref List<string> f_an, ref List<string> f_ao, ref string[] f_ap, ref int f_aq, ref string? f_ar,
            ref string? f_as, ref string? f_at, ref string? f_au, ref ValueTuple<int, int> f_av,
            ref DefaultInterpolatedStringHandler f_aw, ref string? f_ax, ref string? f_ay, ref XDocument f_az,
            ref IEnumerator<string> f_ba, ref string? f_bb, ref string? f_bc,
            ref IEnumerator<ValueTuple<string, string>> f_bd, ref (string, string) f_be, ref string? f_bf,
            ref Exception f_bg, ref ScriptOptions f_bh,
            ref Script<object> f_bi, ref Compilation f_bj, ref IEnumerable<Diagnostic> f_bk, ref string? f_bl,
            ref CancellationToken f_bm, ref ScriptState<object> f_bn, ref MethodInfo f_bo,
            ref Exception f_bp, CodeIDECSharpComponent component)
        {
            state = 301;
        }

    }
}
#pragma warning restore 1591
