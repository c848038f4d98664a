/*
 * Static helpers of the Grasshopper scripting component each do one small step and pass their
 * results back through ref parameters. A caller that reuses the same variables from call to call
 * therefore sees them updated in place. The steps include file-existence checks, a Roslyn test on
 * a class declaration's base list, counters stepped against a list on the component, filtering
 * that list with cached predicates, forwarding preview drawing and clipping-box reads to a
 * CodeIDEScriptBase, and loading saved data through the base component's Read. Every static helper
 * writes a fixed or condition-derived integer into a, b or c; the derived ones scale a 0-or-1 flag
 * and add it to a base number, so each test yields one of two values. The component instance
 * passed last is the shared state: one of its lists is read and filtered, and another is appended
 * to.
 */
namespace GhostWriter
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text.Json;
    using System.Threading;

    using GH_IO.Serialization;

    using Grasshopper.Kernel;
    using Grasshopper.Kernel.Types;

    using Microsoft.CodeAnalysis;
    using Microsoft.CodeAnalysis.CSharp;
    using Microsoft.CodeAnalysis.CSharp.Syntax;
    using Microsoft.CodeAnalysis.Scripting;

    using Rhino;
    using Rhino.Geometry;

    using System.ComponentModel.DataAnnotations;
    using Microsoft.CodeAnalysis.CSharp.Scripting;
    using System.Collections;
    using System.Xml.Linq;
    using System.Reflection.Metadata;
    using System.IO;

    using MethodInfo = System.Reflection.MethodInfo;
    using Microsoft.CodeAnalysis.Text;
    using Grasshopper.GUI;
    using System.Collections.Immutable;
    using System.Xml;
    using Microsoft.CodeAnalysis.CSharp.Scripting.Hosting;
    using Rhino.UI;
    using System.Reflection.Emit;
    
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0051:Remove unused private members")]
#pragma warning disable IDE0051 // Catch all for unused properties in this class

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Returns the incoming m unchanged and resets b to 0. The exception d, the component n and
        /// every other ref argument are neither read nor assigned, so they leave the call exactly
        /// as they came in.
        /// </summary>
        private static bool getHostEvidencegetOSArchitecture(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Object f, ref global::System.Collections.Generic.HashSet<string> g, ref global::System.Runtime.CompilerServices.MagicVTUI.countInterrupt i, ref global::System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, global::GhostWriter.CodeIDECSharpComponent n)
        {
            bool o = m;
            b = 0;
            return o;
        }

        /// <summary>
        /// Only b changes, to 4. Every other ref argument, from the XML document and nodes to the
        /// disposable s and the exception y, is left exactly as the caller passed it, and a and c
        /// keep their incoming values.
        /// </summary>
        private static void AnsiCharMarshalerStringSerializer(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Object e, ref string f, ref string g, ref string i, ref string j, ref global::System.Xml.XmlDocument k, ref global::System.Xml.XmlNode l, ref string m, ref bool n, ref global::System.Collections.IEnumerator o, ref global::System.Xml.XmlNode p, ref global::System.Xml.XmlAttribute q, ref global::System.Xml.XmlNode r, ref global::System.IDisposable s, ref global::System.Xml.XmlElement t, ref global::System.Xml.XmlAttribute u, ref global::System.Xml.XmlElement v, ref global::System.Xml.XmlElement w, ref string x, ref global::System.Exception y, global::GhostWriter.CodeIDECSharpComponent z)
        {
            b = 4;
        }

        /// <summary>
        /// Stores 113 in a and returns null, the default for a List&lt;string&gt;. A caller must
        /// take its result from the ref arguments rather than the return value, which cannot be
        /// used as a list without a null check.
        /// </summary>
        private static global::System.Collections.Generic.List<string> GetDeclaredNestedTypeCriticalFinalizerObject(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<string> e, ref global::System.Object f, ref global::System.Threading.CancellationToken g, ref global::System.Xml.Linq.XDocument i, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> j, ref global::System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> o, ref global::System.ValueTuple<string, string> p, ref string q, ref global::System.Exception r, string s, global::GhostWriter.CodeIDECSharpComponent t)
        {
            a = 113;
            global::System.Collections.Generic.List<string> u = default;
            return u;
        }

        private static void setLockedDeploymentMetadataMinimumRequiredVersion(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Object f, ref string g, ref string i, ref global::System.Threading.CancellationToken j, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> k, ref global::System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, global::GhostWriter.CodeIDECSharpComponent r)
        {
            int t;
            // File.Exists returns false rather than throwing when n is null, empty or not a valid
            // path, so those cases take the same branch as a file that is simply missing.
            if (global::System.IO.File.Exists(n)) t = 0; else { t = 1; }
            // The flag is 0 or 1 and is added to 80. An existing file at n gives 0 * 1 + 80 = 80
            // in a; a missing file or unusable path gives 81.
            int s = t * 1 + 80;
            a = s;
        }

        /// <summary>
        /// Only the type e is examined; the name f and the MethodInfo d are not read, and d is not
        /// assigned even though it is passed by reference.
        /// </summary>
        private static bool CurrentUICultureVersionAdded(ref int a, ref int b, ref int c, ref global::System.Reflection.MethodInfo d, global::System.Type e, string f)
        {
            int j;
            if (e == null) j = 0; else { j = 1; }
            // A null type e gives 0 + 237 = 237 and any non-null type gives 238. That number goes
            // into a, which is the only place this helper reports anything.
            int g = j * 1 + 237;
            a = g;
            // The return value is the default false whatever e holds, so callers cannot read a
            // lookup result from it.
            bool i = default;
            return i;
        }
        /// <summary>
        /// Advances the two counters x and y together by one, then tests the new x against w.Count.
        /// w must be non-null, or the Count read throws a NullReferenceException after both
        /// counters have already been incremented.
        /// </summary>
        private static void getSelfAffectingProcessMgmtNoName(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Object e, ref global::System.Object[] f, ref global::System.Object[] g, ref int i, ref int j, ref global::System.Object k, ref global::System.Type l, ref global::System.Object m, ref MethodInfo n, ref global::System.Object[] o, ref MethodInfo p, ref global::System.Object q, ref global::System.Type r, ref global::System.Object s, ref MethodInfo t, ref global::System.Object[] u, ref global::System.Object[] v, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> w, ref int x, ref int y, ref global::Grasshopper.Kernel.GH_ParamAccess z, ref global::System.Reflection.TargetInvocationException aa, ref global::System.Exception ab, global::GhostWriter.CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int ae = x + 1;
            x = ae;
            int af = y + 1;
            y = af;
            // The comparison flag is multiplied by -8. With w.Count of 3 and x raised from 1 to 2,
            // 2 < 3 gives 1 * -8 + 216 = 208; once x reaches 3 the flag is 0 and a becomes 216. y
            // moves in step with x but takes no part in the test.
            int ag = (x < w.Count ? 1 : 0) * -8 + 216;
            a = ag;
        }

        /// <summary>
        /// Sets b to 5 and c to 387. None of the many list, string, script, compilation and
        /// interpolation-handler parameters are read or written, and a keeps the value the caller
        /// passed in.
        /// </summary>
        private static void getTwoLetterISOLanguageNameGetKeyAlgorithm(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref global::System.Object g, ref bool i, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> k, ref string l, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, ref global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, ref global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref global::System.Collections.Generic.List<string> an, ref global::System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref global::System.ValueTuple<int, int> av, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref global::System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> bd, ref global::System.ValueTuple<string, string> be, ref string bf, ref global::System.Exception bg, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref global::System.Exception bp, global::GhostWriter.CodeIDECSharpComponent bq)
        {
            b = 5;
            c = 387;
        }
        private static void NotEnoughMemorygetShadowCopyFiles(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref global::System.Object g, ref bool i, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> k, ref string l, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, ref global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, ref global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref global::System.Collections.Generic.List<string> an, ref global::System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref global::System.ValueTuple<int, int> av, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref global::System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> bd, ref global::System.ValueTuple<string, string> be, ref string bf, ref global::System.Exception bg, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref global::System.Exception bp, global::GhostWriter.CodeIDECSharpComponent bq)
        {
            // Appends the string bf to the component's VARFLAGFHIDDENsetAction collection, so the
            // entry is visible through bq to any later code that reads that collection. bq must be
            // non-null for the call to succeed.
            bq.VARFLAGFHIDDENsetAction.Add(bf);
            // a is set to 382 only after Add returns, so an exception thrown by Add leaves a at
            // its incoming value.
            a = 382;
        }

        /// <summary>
        /// Copies the script object's ClippingBox into the BoundingBox e, clears b and returns
        /// true. The property is read without a check, so d must be non-null.
        /// </summary>
        private static bool CMSSECTIONIDENTRYPOINTSECTIONAssemblyLoadEventArgs(ref int a, ref int b, ref int c, ref global::GhostWriter.CodeIDEScriptBase d, ref global::Rhino.Geometry.BoundingBox e, global::GhostWriter.CodeIDECSharpComponent f)
        {
            e = d.ClippingBox;
            bool g = true;
            b = 0;
            return g;
        }

        private static bool IsOSPlatformWaitHandleExtensions(ref int a, ref int b, ref int c, ref global::System.Reflection.MethodInfo d, global::System.Type e, string f)
        {
            // No lookup takes place: the MethodInfo d, the type e and the name f are ignored, b
            // becomes 0 and the result is false for every input.
            bool g = false;
            b = 0;
            return g;
        }

        private static void setKeyContainerNameSynchronized(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Object f, ref string g, ref string i, ref global::System.Threading.CancellationToken j, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> k, ref global::System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, global::GhostWriter.CodeIDECSharpComponent r)
        {
            // Location is the file path from which the runtime loaded the assembly that contains
            // CodeIDEScriptBase. Storing it in n hands that path back to the caller.
            string s = typeof(global::GhostWriter.CodeIDEScriptBase).Assembly.Location;
            n = s;
            int u;
            if (n != null) u = 0; else { u = 1; }
            // The null flag is scaled by 3. A non-null path gives 0 * 3 + 78 = 78 in a, and a null
            // path gives 1 * 3 + 78 = 81.
            int t = u * 3 + 78;
            a = t;
        }
        private static bool GCLargeObjectHeapCompactionModegetViewAndModify(ref int a, ref int b, ref int c, ref global::GhostWriter.CodeIDEScriptBase d, global::GhostWriter.CodeIDECSharpComponent e, global::Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            // Forwards the preview arguments unchanged to the script object's DrawViewportWires. d
            // must be non-null. If drawing throws, b keeps its incoming value and no result is
            // returned.
            d.DrawViewportWires(f);
            // true is returned only once drawing has finished, so the caller sees true only for a
            // wire pass that completed.
            bool g = true;
            b = 0;
            return g;
        }
        private static void IsGenericMethodDefinitionMarshalType(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref global::System.Object g, ref bool i, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> k, ref string l, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, ref global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, ref global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref global::System.Collections.Generic.List<string> an, ref global::System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref global::System.ValueTuple<int, int> av, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref global::System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> bd, ref global::System.ValueTuple<string, string> be, ref string bf, ref global::System.Exception bg, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref global::System.Exception bp, global::GhostWriter.CodeIDECSharpComponent bq)
        {
            // Only a is written, to 306; every other argument, including the component bq, is left
            // untouched.
            a = 306;
        }

        private static bool MediaPreviousOpCode(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Object e, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> g, ref global::Microsoft.CodeAnalysis.Compilation i, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref global::System.Threading.CancellationToken m, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref global::System.Reflection.MethodInfo o, global::GhostWriter.CodeIDECSharpComponent p, global::GH_IO.Serialization.GH_IReader q)
        {
            // Passes loading to the base class's Read through the helper. Its result is returned unchanged, so a
            // failed read reports false to the caller.
            bool r = p.ReadThroughBase(q);
            // b is cleared only after ReadThroughBase returns. If the base read throws, the
            // exception leaves this helper with b unchanged and the read result never reaches the
            // caller.
            b = 0;
            return r;
        }
        /// <summary>
        /// A static method cannot use the base keyword, so this instance method exposes base.Read
        /// to the static helper. It runs the Read implementation inherited through
        /// CodeIDEBaseComponent rather than any override this class declares.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }
        private static bool TimerQueueTimerAclRevisionDS(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Object e, ref global::System.Threading.CancellationToken f, ref global::Microsoft.CodeAnalysis.SyntaxTree g, ref global::Microsoft.CodeAnalysis.SyntaxNode i, ref global::Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref global::Microsoft.CodeAnalysis.SemanticModel k, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol q, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref global::System.Exception t, ref string u, string v)
        {
            // Copies the symbol q into r so that both refs point at the same INamedTypeSymbol. If
            // q is null, r becomes null too.
            global::Microsoft.CodeAnalysis.INamedTypeSymbol w = q;
            r = w;
            // a gets 141 whatever q holds, and the bool returned is the default false, so neither
            // reflects whether a symbol was present.
            a = 141;
            bool x = default;
            return x;
        }

        private static bool getCurrentEncodingTaskWaitContinuationStarted(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Object e, ref global::System.Threading.CancellationToken f, ref global::Microsoft.CodeAnalysis.SyntaxTree g, ref global::Microsoft.CodeAnalysis.SyntaxNode i, ref global::Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref global::Microsoft.CodeAnalysis.SemanticModel k, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol q, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref global::System.Exception t, ref string u, string v)
        {
            int y;
            // Only the flag m is tested, and no other argument is read.
            if (m) y = 0; else { y = 1; }
            // With m true the flag is 0 and a becomes 146; with m false it is 1 and a becomes 147.
            int w = y * 1 + 146;
            a = w;
            bool x = default;
            return x;
        }

        private static string getVersionCompatibilityGetNumericValue(ref int a, ref int b, ref int c, global::System.Exception d, ref global::GhostWriter.CodeIDECSharpComponent.ElementRank e, ref global::System.Object f, ref string g, ref global::System.Collections.Generic.HashSet<string> i, ref global::System.Collections.Generic.List<string> j, ref global::System.Collections.Generic.List<string>.Enumerator k, ref global::System.Collections.Generic.List<string> l, ref global::System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref global::System.Collections.Generic.List<string>.Enumerator r, ref string s, ref global::System.Collections.Generic.List<string> t, ref global::System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref global::System.Collections.Generic.List<string> y, string z)
        {
            // Sets b to 4 and c to 280 and returns null. The sets, lists, enumerators and the
            // string z are left as they were passed in.
            b = 4;
            c = 280;
            string aa = default;
            return aa;
        }

        private static void MetadataTokenTypeMayFail(ref int a, ref int b, ref int c, global::System.Exception d, ref string e, ref global::System.Exception f, ref global::System.Object g, ref bool i, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> j, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> k, ref string l, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator m, ref global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION n, ref global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION o, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref global::Grasshopper.Kernel.GH_ParamAccess af, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref global::System.Collections.Generic.List<string> an, ref global::System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref global::System.ValueTuple<int, int> av, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref global::System.Xml.Linq.XDocument az, ref global::System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> bd, ref global::System.ValueTuple<string, string> be, ref string bf, ref global::System.Exception bg, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref global::Microsoft.CodeAnalysis.Compilation bj, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref global::System.Threading.CancellationToken bm, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref global::System.Reflection.MethodInfo bo, ref global::System.Exception bp, global::GhostWriter.CodeIDECSharpComponent bq)
        {
            // Filters the component's EmitWriteLineRuntimeReflectionExtensions list with the first
            // cached predicate and stores the matches in j. The ??= puts the delegate in a static
            // field on first use, so later calls reuse it instead of allocating a new Predicate
            // each time.
            global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> br = bq.EmitWriteLineRuntimeReflectionExtensions.FindAll(CodeIDECSharpComponent.removeResourceResolveJitHelpers.SetAccessworkQueue ??= new Predicate<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>(CodeIDECSharpComponent.removeResourceResolveJitHelpers.getLastWriteTimeUtcOemPeriod.YearMonthPatternEnumConnectionPoints));
            j = br;
            // A second pass over the same source list, with a different cached predicate, fills k.
            // The two passes are independent, so an item that satisfies both predicates appears in
            // both j and k.
            global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> bs = bq.EmitWriteLineRuntimeReflectionExtensions.FindAll(CodeIDECSharpComponent.removeResourceResolveJitHelpers.getMinutesIsSingleByte ??= new Predicate<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>(CodeIDECSharpComponent.removeResourceResolveJitHelpers.getLastWriteTimeUtcOemPeriod.GetIntChangeId));
            k = bs;
            // A zero-length char array is boxed into g and also turned into a zero-length string
            // for l, so both start out empty before any later step appends to or reads them.
            char[] ca = new char[0];
            object bt = ca;
            g = bt;
            string bu = new string(ca);
            l = bu;
            // The enumerator is taken over j, the first filtered list, not over k, and is handed
            // out through m. List<T>.Enumerator is a struct, so the caller must advance that same
            // ref variable for the position to carry over between calls. Changing j while it is
            // being enumerated makes MoveNext throw InvalidOperationException.
            global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION>.Enumerator bv = j.GetEnumerator();
            m = bv;
            // a becomes 304 only after both filters and the enumerator setup have succeeded.
            a = 304;
        }

        private static bool ResourceConsumptionAttributegetExceptionObject(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Object e, ref global::Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref global::Microsoft.CodeAnalysis.Scripting.Script<object> g, ref global::Microsoft.CodeAnalysis.Compilation i, ref global::System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref global::System.Threading.CancellationToken m, ref global::Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref global::System.Reflection.MethodInfo o, global::GhostWriter.CodeIDECSharpComponent p, global::GH_IO.Serialization.GH_IReader q)
        {
            // Sets b to 1 and c to 413 and returns false without reading the reader q or the
            // component p.
            b = 1;
            c = 413;
            bool r = default;
            return r;
        }

        private static bool AddDaysUseDefaultKeyContainer(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Object e, ref global::System.Threading.CancellationToken f, ref global::Microsoft.CodeAnalysis.SyntaxTree g, ref global::Microsoft.CodeAnalysis.SyntaxNode i, ref global::Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref global::Microsoft.CodeAnalysis.SemanticModel k, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref global::System.Collections.Generic.List<global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref global::Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol q, ref global::Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref global::System.Exception t, ref string u, string v)
        {
            // ClassDeclarationSyntax derives from BaseTypeDeclarationSyntax, so this cast always
            // succeeds; p itself must be non-null. BaseList is null when the class declares no
            // base type or interface.
            global::Microsoft.CodeAnalysis.CSharp.Syntax.BaseListSyntax y = ((global::Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeDeclarationSyntax)p).BaseList;
            bool ab;
            // With no base list there is nothing to test, so the flag is false and the predicate
            // is never called. This also avoids dereferencing the null list.
            if (y == null)
            {
                ab = false;
            }
            else ab = System.Linq.Enumerable.Any<global::Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax>((System.Collections.Generic.IEnumerable<global::Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax>)y.Types, CodeIDECSharpComponent.removeResourceResolveJitHelpers.ProtectedResourcesIsolatedStorageScope ??= new Func<global::Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax, bool>(CodeIDECSharpComponent.removeResourceResolveJitHelpers.getLastWriteTimeUtcOemPeriod.charPosgetEventWaitHandleRights));
            int ac;
            // The predicate runs on each base type until one matches, and its delegate is cached
            // in a static field the same way as the list filters.
            if (ab) ac = 0; else { ac = 1; }
            // A class whose base list has a matching entry gives 0 + 144 = 144 in a. A plain
            // "class Foo {}" with no base list, or a base list with no match, gives 145.
            int w = ac * 1 + 144;
            a = w;
            // The bool returned is the default false in both cases, so the base-list test is
            // reported only through a.
            bool x = default;
            return x;
        }

        private static void SecurityRuntimeEnforceLegacyJapaneseDateParsing(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Object e, ref global::System.Object[] f, ref global::System.Object[] g, ref int i, ref int j, ref global::System.Object k, ref global::System.Type l, ref global::System.Object m, ref MethodInfo n, ref global::System.Object[] o, ref MethodInfo p, ref global::System.Object q, ref global::System.Type r, ref global::System.Object s, ref MethodInfo t, ref global::System.Object[] u, ref global::System.Object[] v, ref global::System.Collections.Generic.List<global::System.Runtime.CompilerServices.getCountersignatureGetParentToken.getPropertyTokenCMSSECTIONIDEVENTMAPSECTION> w, ref int x, ref int y, ref global::Grasshopper.Kernel.GH_ParamAccess z, ref global::System.Reflection.TargetInvocationException aa, ref global::System.Exception ab, global::GhostWriter.CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Advances j and i by one each, then compares the new i against the count of the
            // component's EmitWriteLineRuntimeReflectionExtensions list; ac must be non-null.
            int ae = j + 1;
            j = ae;
            int af = i + 1;
            i = af;
            // With a count of 2, raising i from 0 to 1 gives 1 * -12 + 201 = 189, and raising it
            // from 1 to 2 gives 0 and a becomes 201. An empty list gives 201 on the first call.
            int ag = (i < ac.EmitWriteLineRuntimeReflectionExtensions.Count ? 1 : 0) * -12 + 201;
            a = ag;
        }

        private static void FlushSetCodeBase(ref int a, ref int b, ref int c, ref global::System.Object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref global::System.Guid ac, ref string ad, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, global::GhostWriter.CodeIDECSharpComponent ak)
        {
            // File.Exists on the path in q yields 43 in a when the file is present and 42
            // otherwise. A null or malformed q counts as missing instead of throwing.
            int al = (global::System.IO.File.Exists(q) ? 1 : 0) * 1 + 42;
            a = al;
        }

        private static global::System.Collections.Generic.List<string> ErasgetProxyTypeName(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<string> e, ref global::System.Object f, ref global::System.Threading.CancellationToken g, ref global::System.Xml.Linq.XDocument i, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> j, ref global::System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> o, ref global::System.ValueTuple<string, string> p, ref string q, ref global::System.Exception r, string s, global::GhostWriter.CodeIDECSharpComponent t)
        {
            // List<string>.Contains uses string equality, which is ordinal and case-sensitive, so
            // "Abc" and "abc" differ. A match for k.Value gives 1 * 20 + 93 = 113 in a, and no
            // match gives 93. e must be non-null.
            int u = (e.Contains(k.Value) ? 1 : 0) * 20 + 93;
            a = u;
            // The list returned is null whatever the lookup found.
            global::System.Collections.Generic.List<string> v = default;
            return v;
        }
        private static global::System.Collections.Generic.List<string> LowgetTarget(ref int a, ref int b, ref int c, global::System.Exception d, ref global::System.Collections.Generic.List<string> e, ref global::System.Object f, ref global::System.Threading.CancellationToken g, ref global::System.Xml.Linq.XDocument i, ref global::System.Collections.Generic.IEnumerator<global::System.Collections.Generic.KeyValuePair<string, string>> j, ref global::System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref global::System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref global::System.Collections.Generic.IEnumerator<global::System.ValueTuple<string, string>> o, ref global::System.ValueTuple<string, string> p, ref string q, ref global::System.Exception r, string s, global::GhostWriter.CodeIDECSharpComponent t)
        {
            // o.Current is read without a MoveNext here, so the caller must already have advanced
            // o to a valid element. The pair is also stored in p for later steps.
            global::System.ValueTuple<string, string> u = o.Current;
            p = u;
            // Both halves of the pair are passed to FindInterfacesLegalBlockSizes, and its string
            // result is kept in q for the caller.
            string v = global::System.Runtime.CompilerServices.WaitSleepJoinIsGenericParameter.FailureRemoveEmptyEntries.CMSENTRYPOINTFLAGcollection.FindInterfacesLegalBlockSizes(p.Item1, p.Item2);
            q = v;
            int y;
            if (q != null) y = 0; else { y = 1; }
            // A non-null result gives 0 * 2 + 121 = 121 in a, and a null result gives 1 * 2 + 121
            // = 123.
            int w = y * 2 + 121;
            a = w;
            // The list returned is null on both paths; the outputs that carry information are p, q
            // and a.
            global::System.Collections.Generic.List<string> x = default;
            return x;
        }
    }
}
#pragma warning restore IDE0051 // Catch all for unused properties in this class
