/*
 * These static steps belong to CodeIDECSharpComponent and together run its script inputs, file
 * checks, Roslyn parameter scanning and compilation. Each step takes the component and a long list
 * of ref locals that its caller owns, does one small piece of work, and writes a step number into
 * its first ref parameter, a. Control moves between steps only through that number. The next
 * number is chosen by a test such as whether a file exists, whether an enumerator advanced, or
 * whether an index is still in bounds. Steps with identical signatures share one set of locals, so
 * whatever one step writes is read by the next. Steps that declare a return type always return the
 * default value and hand their results back through ref parameters.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Collections.Concurrent;
using System.Reflection;

using Rhino;
using Rhino.Display;
using Rhino.DocObjects;
using Rhino.Geometry;
using Eto.Forms;

using Python.Runtime;

using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.HTML;

using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;

using RhinoCodePluginGH;

using static RhinoCodePluginGH.Runners.RunnerStore;

using GhostWriterUtility;
using RhinoCodePluginGH.Widgets;
using Rhino.Input;
using IsInitOnlyLowercaseLetter;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Prepares argument buffers from the component's parameters whose ukigdg_bg is 0. f and g
        /// are both sized to that count, and counters i and j are reset. The method then sets a to
        /// 200. For example, five entries with three zeros give two three-slot arrays of nulls.
        /// Nothing else in the ref list is touched here.
        /// </summary>
        private static void getCreateCrossContextDelegate(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // Filters setSurrogateSelectorXmlAttribute and copies the result into a list. Its
            // Count sizes g, and the list itself isn't kept after this call.
            var inputParams = ac.setSurrogateSelectorXmlAttribute.Where(param => param.ukigdg_bg == 0).ToList();
            // Runs the same filter a second time rather than reusing inputParams. Both counts come
            // from the same predicate over the same collection, so f and g come out the same
            // length. That equal length is what lets them be passed side by side later.
            f = new object[ac.setSurrogateSelectorXmlAttribute.Where(param => param.ukigdg_bg == 0).ToList().Count];
            g = new object[inputParams.Count];
            // Both counters restart at zero on every call, so positions left over from an earlier
            // solve don't carry into this one.
            i = 0;
            j = 0;
            a = 200;
        }
        /// <summary>
        /// Tests for a file at the path held in o. If the file exists, a becomes 39; otherwise a
        /// becomes 38, which also covers a null or empty path because File.Exists returns false for
        /// those. Only o is read, and the other string locals pass through unchanged for later
        /// steps that share this signature.
        /// </summary>
        private static void GuidArrayGetTokenFor(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref System.Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            // File.Exists does not throw on bad paths and yields false instead, so this test alone
            // chooses between the two branches.
            if (File.Exists(o))
            {
                a = 39;
            } 
            else
            {
                a = 38;
            }
        }
        /// <summary>
        /// A pass-through step in the compile and output routine. It ignores every local and always
        /// sets a to 306. Its huge ref list matches the other steps of the same routine only so it
        /// can be called with the same arguments.
        /// </summary>
        private static void ConfigNodeTimeZoneInformation(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            a = 306;
        }
        /// <summary>
        /// Advances the parameter-syntax enumerator s by one element. When another ParameterSyntax
        /// is available, a becomes 167; when the list is exhausted, a becomes 180. For example, a
        /// method with two parameters yields 167 twice and then 180. The returned list is always
        /// null, so the caller's result must come from d.
        /// </summary>
        private static System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> GetMopsReference(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // MoveNext both advances s and reports success. Because s is passed by ref, its
            // position persists across calls; a copy would restart the enumeration every time.
            if (s.MoveNext())
            {
                a = 167;
            } 
            else
            {
                a = 180;
            }
            // The declared return is always the default, null.
            return default(System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// Another pass-through step with its own signature. It reads nothing and always sets a to
        /// 82.
        /// </summary>
        private static void PILimitSize(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            a = 82;
        }
        /// <summary>
        /// Same file test as the other string-path steps, but it checks the path in s. If the file
        /// exists, a becomes 47; if it is missing, or the path is null or empty, a becomes 46.
        /// </summary>
        private static void AbsentOriginSchemeIChannelSender(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref System.Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            if (File.Exists(s))
            {
                a = 47;
            } 
            else
            {
                a = 46;
            }
        }
        /// <summary>
        /// Pass-through step for the compile routine's locals. It always sets a to 371 and changes
        /// nothing else.
        /// </summary>
        private static void ExpirationgetGenericParameterAttributes(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            a = 371;
        }
        /// <summary>
        /// Checks whether the file named by m exists. If it does, a becomes 25; otherwise a becomes
        /// 24. This step shares its signature with the steps that test o and s, so the same strings
        /// reach all of them.
        /// </summary>
        private static void GetMachineStoreForAssemblyFirstFourDayWeek(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref System.Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            if (File.Exists(m))
            {
                a = 25;
            } 
            else
            {
                a = 24;
            }
        }
        /// <summary>
        /// Bounds check for walking the string array ap with index aq. While aq is still a valid
        /// index, a becomes 354; once aq reaches ap.Length, a becomes 361. For example, with ap of
        /// length 2, aq equal to 0 or 1 gives 354 and aq equal to 2 gives 361. An empty ap goes
        /// straight to 361. The index is not changed here.
        /// </summary>
        private static void PrimarySidgetScheduledConcurrent(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // This reads ap.Length, so ap must be non-null at this point or a
            // NullReferenceException is thrown.
            if (aq < ap.Length)
            {
                a = 354;
            } 
            else
            {
                a = 361;
            }
        }
        /// <summary>
        /// Branches on the component's TryAddCountremoveDomainUnload flag: true gives 226 and false
        /// gives 225. The script base d and bounding box e are not touched. The bool return value
        /// is always false.
        /// </summary>
        private static bool wVarFlagsTypeAnalysis(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f)
        {
            if (f.TryAddCountremoveDomainUnload)
            {
                a = 226;
            } 
            else
            {
                a = 225;
            }
            // The declared return is always false, whichever branch was taken.
            return default(bool);
        }
        /// <summary>
        /// Checks whether the component's IsValidTextRangeWorker text is empty. The empty char
        /// array is also stored into d, so the caller sees it afterwards. Text equal to an empty
        /// string gives 53; any other text gives 52.
        /// </summary>
        private static void GetTraitSingleArray(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            string text = e.IsValidTextRangeWorker;
            // new string of an empty char array yields an empty string, so the equality below is
            // an ordinary emptiness test on the text.
            char[] emptyChars = new char[]{};
            d = emptyChars;
            // String equality with a null left side is false rather than an exception, so null
            // text takes the else branch along with non-empty text.
            if (text == new string(emptyChars))
            {
                a = 53;
            } 
            else
            {
                a = 52;
            }
        }
        /// <summary>
        /// Picks the branch for the parameter at position r in list j by its access mode. Access of
        /// list gives 324; item and tree both give 327. For example, if j[2] is a list input and r
        /// is 2, a becomes 324. r must lie within j, or the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static void CorrelationHintgetLocalDateTime(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // Only the list mode is singled out; every other GH_ParamAccess value falls to the
            // same step.
            if (j[r].Access == GH_ParamAccess.list)
            {
                a = 324;
            } 
            else
            {
                a = 327;
            }
        }
        /// <summary>
        /// Clears b to 0 and leaves a and every other local as they were. The caller therefore
        /// keeps whatever step number was already in a.
        /// </summary>
        private static void setInheritedObjectAceTypeParameter(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> j, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> k, ref string l, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>.Enumerator m, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId n, ref IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref System.Collections.Generic.List<string> an, ref System.Collections.Generic.List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref System.Collections.Generic.IEnumerator<string> ba, ref string bb, ref string bc, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            b = 0;
        }
        /// <summary>
        /// Checks whether the key/value enumerator j has been created. If it exists, a becomes 116;
        /// if it is null, a becomes 117, which lets the caller skip enumeration entirely. The
        /// returned list is always null, so collected strings must come back through e.
        /// </summary>
        private static System.Collections.Generic.List<string> TranslateCommand(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> o, ref System.ValueTuple<string, string> p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // Only null is tested here. An enumerator that exists but is already exhausted still
            // goes to 116.
            if (j != null)
            {
                a = 116;
            } 
            else
            {
                a = 117;
            }
            return default(System.Collections.Generic.List<string>);
        }
        /// <summary>
        /// Resets the access mode x to item and moves to step 175. Later steps reading x see item
        /// unless some other step sets it again. The returned list is always null.
        /// </summary>
        private static System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> FieldOnTypeBuilderInstantiationgetIsPrimitive(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            x = GH_ParamAccess.item;
            a = 175;
            return default(System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId>);
        }
        /// <summary>
        /// File test on the path in m for this step's pair of outcomes: 30 if the file exists, 29
        /// if it is missing or the path is empty.
        /// </summary>
        private static void AddAttributesetTargetFrameworkName(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref System.Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            if (File.Exists(m))
            {
                a = 30;
            } 
            else
            {
                a = 29;
            }
        }
        /// <summary>
        /// Calls the component's setApplicationEvidenceMatchExactVersion on the OwnerFromAsync
        /// target with two arguments, g first and then f. It then collects the parameters whose
        /// ukigdg_bg is 0 into w, zeroes x and y, and sets a to 215. Any exception thrown by Invoke
        /// leaves w, x, y and a unchanged, because those assignments come after the call.
        /// </summary>
        private static void RestPtrToStringHString(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // The argument order matters: g fills the first parameter and f the second. Swapping
            // them would give the invoked method the wrong buffer in each position.
            v = new object[]{g, f};
            ac.setApplicationEvidenceMatchExactVersion.Invoke(ac.OwnerFromAsync, v);
            // FindAll builds a new List each time, so w does not alias the component's collection.
            // Removing items from w leaves setSurrogateSelectorXmlAttribute intact.
            w = ac.setSurrogateSelectorXmlAttribute.FindAll(param => param.ukigdg_bg == 0);
            // Both counters restart at zero so the pass over w begins at its first element.
            x = 0;
            y = 0;
            a = 215;
        }
        /// <summary>
        /// Moves the loop index i forward by one and compares it with the full count of
        /// setSurrogateSelectorXmlAttribute, not the filtered count. While i is below that count, a
        /// becomes 189; once it reaches the count, a becomes 201. For example, with four entries
        /// and i at 3, i becomes 4 and a becomes 201.
        /// </summary>
        private static void RightsCurrentThread(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<IsInitOnlyLowercaseLetter.getArrayValueDebugActivityId> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        {
            // The increment happens before the test, so the first call after i was reset to 0
            // already checks position 1.
            int nextIndex = i + 1;
            i = nextIndex;
            if (i < ac.setSurrogateSelectorXmlAttribute.Count)
            {
                a = 189;
            } 
            else
            {
                a = 201;
            }
        }
        /// <summary>
        /// Sets b to 0 and writes nothing else, so a keeps its previous step number and the string
        /// and exception locals pass through untouched.
        /// </summary>
        private static void ApplicationNameValuecPropertiesToSet(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Exception k, CodeIDECSharpComponent l)
        {
            b = 0;
        }
    }
}
