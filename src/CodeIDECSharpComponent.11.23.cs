/*
 * Static step functions for the C# script component, each doing one small action and then writing
 * a next-step number into its first ref argument `a` (some also set `b` and `c`). All state lives
 * in the long lists of ref parameters, so whatever one step writes, such as an index, an
 * enumerator or a parameter, is what the next step reads. The actions include reading a
 * parameter's access mode, building a file path in the script folder, unregistering or replacing
 * Grasshopper output parameters, advancing an index or an enumerator, and disposing an enumerator.
 * Where a step must choose a branch, it turns a condition into 0 or 1 and scales it, so the new
 * number in `a` encodes the outcome. Methods that return a value always return the type's default;
 * their real result is what they write back through the ref parameters.
 */
using System;
using System.IO;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using System.Collections.Generic;
using Grasshopper;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using System.Reflection;
using System.Xml.Linq;
using System.Threading;
using Eto.Forms;
using Eto.Drawing;
using System.Xml.Serialization;
using Rhino.Geometry;
using Rhino;
using Microsoft.CodeAnalysis.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Xml;
using System.Collections;


namespace GhostWriter
{
    /// <summary>
    /// C# implementation of the GhostWriter component using Roslyn.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        private static void ICLRSurrogateEntryGetNextChar(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Reads the access mode of entry `ae` in list `k`; an `ae` outside 0..k.Count-1 throws
            // ArgumentOutOfRangeException before any ref is written.
            GH_ParamAccess access = k[ae].Access;
            af = access;
            // The access enum is handled as its integer value, so the mapping below depends on
            // Grasshopper's item, list and tree values 0, 1 and 2.
            int state = (int)af;
            // Values 0..2 pass through and gain 411, so item, list and tree give 411, 412 and 413.
            // Any other value collapses to 3 first and gives 414: for 5 the step is 5 - (5 - 3) +
            // 411 = 414. A negative value cast to uint is huge and also takes that branch, e.g. -1
            // gives -1 - (-4) + 411 = 414.
            state = state - (state - 3) * ((uint)state > 2u ? 1 : 0) + 411;
            a = state;
        }
        private static string CanReadRegisterObject(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            // The component's identifier is the stem of the file name, so each component instance
            // gets its own file in the shared script folder.
            string getComponentIdentifier = f.GetComponentIdentifier;
            char[] array = new char[3];
            object boxed = array;
            // `d` and `array` refer to the same char array, so the three writes through `d` below
            // fill in the characters that the file name then uses.
            d = boxed;
            ((char[])d)[0] = unchecked((char)(1u ^ 47u));
            ((char[])d)[1] = unchecked((char)(116u ^ 23u));
            ((char[])d)[2] = unchecked((char)(165u ^ 214u));
            // The file name is the identifier followed by the three characters built above; the
            // same identifier always yields the same name.
            string fileName = getComponentIdentifier + new string(array);
            e = fileName;
            // The name is placed under the folder returned by GetScriptFolderPath; the path is
            // both returned and left for later steps, while `e` keeps only the bare file name.
            string filePath = Path.Combine(f.GetScriptFolderPath(), e);
            // Only `b` is reset here; `a` is left untouched, so the following step is whatever the
            // caller had already set.
            b = 0;
            return filePath;
        }
        private static bool SymLanguageTypeFastResourceComparer(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Writes 4 into `b` and 445 into `c` instead of setting `a`; the returned false is
            // only a placeholder.
            b = 4;
            c = 445;
            bool result = default;
            return result;
        }
        private static void LinkDemandGetAwaiter(ref int a, ref int b, ref int c, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Removes the last output parameter and lets Grasshopper recompute the solution.
            // Output must hold at least one parameter, since with none the index -1 throws.
            r.Params.UnregisterOutputParameter(r.Params.Output[r.Params.Output.Count - 1], true);
            // If more outputs remain than entries in `e`, the next step is 172, otherwise 174. For
            // example, with 5 outputs and 3 entries, removing one leaves 4 > 3, giving 172; a
            // later pass that leaves 3 gives 174.
            int state = (r.Params.Output.Count > e.Count ? 1 : 0) * -2 + 174;
            a = state;
        }
        private static void PtrToStringAnsiUrtSystem(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Advances the loop index `am` before testing it, so the test below sees the index of
            // the next entry.
            int nextIndex = am + 1;
            am = nextIndex;
            // Gives 360 while `am` is still a valid index into the component's parameter list and
            // 365 once it has passed the end. With 3 entries, moving from 2 to 3 makes the test
            // false and gives 365.
            int state = (am < bq.DependentOSMetadataServicePackMinorRFCPattern.Count ? 1 : 0) * -5 + 365;
            a = state;
        }
        private static void DXNNDSFNonBrowsable(ref int a, ref int b, ref int c, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> d, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // The output at index `m` is removed before its replacement is created, so the new
            // parameter can take the same slot.
            r.Params.UnregisterOutputParameter(r.Params.Output[m], true);
            // Builds a fresh parameter of the runtime type `o`; Activator.CreateInstance needs
            // that type to have a public parameterless constructor, or it throws.
            IGH_Param newParam = (IGH_Param)Activator.CreateInstance(o);
            p = newParam;
            ((IGH_InstanceDescription)p).Name = r.DependentOSMetadataServicePackMinorRFCPattern[n].Name;
            ((IGH_InstanceDescription)p).NickName = r.DependentOSMetadataServicePackMinorRFCPattern[n].Name;
            // Name and NickName above are both taken from the Name of entry `n`, so the parameter
            // shows the same label in short and long form.
            IGH_Param target = p;
            string description;
            // A null description from entry `n` is turned into an empty string, so the parameter
            // never gets null as its Description.
            if ((object)r.DependentOSMetadataServicePackMinorRFCPattern[n].Description == null)
            {
                // A zero-length char array gives the empty string; the array is also stored in
                // `k`.
                char[] array = new char[0];
                object boxed = array;
                k = boxed;
                description = new string(array);
            }
            else description = r.DependentOSMetadataServicePackMinorRFCPattern[n].Description;
            ((IGH_InstanceDescription)target).Description = description;
            // Access is copied last, so the new parameter takes the item, list or tree mode of
            // entry `n`, not the default mode of the type `o`.
            p.Access = r.DependentOSMetadataServicePackMinorRFCPattern[n].Access;
            // Registering at index `m`, not at the end, keeps the outputs in their previous order,
            // which matters to anything wired to later outputs.
            r.Params.RegisterOutputParam(p, m);
            // After a replacement the next step is always 191, whatever the outcome.
            a = 191;
        }
        private static bool LeftCtrlPressedgetWrapNonExceptionThrows(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            int num;
            // Compares the declaring type of method `d` with CodeIDEScriptBase, exactly, without
            // checking for subclasses, so a method declared in a subclass counts as not matching.
            if (d.DeclaringType != typeof(CodeIDEScriptBase)) num = 0; else
            {
                num = 1;
            }
            // Gives 255 when `d` is declared on CodeIDEScriptBase itself and 254 otherwise.
            int state = num * 1 + 254;
            a = state;
            // The returned false carries no meaning; the choice is passed only through `a`.
            bool result = default;
            return result;
        }
        private static bool getIsGenericTypeTaskWaitBehavior(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref AddPathListCurrentEncoding.setHeadersIMethodMessage i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Returns false and clears `b`; `a` and `c` are left as they were.
            bool result = false;
            b = 0;
            return result;
        }
        private static void CreateFormatterHEBREW(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Gives 357 while `aj` is still below the count of list `k` and 359 once it reaches
            // it, so an empty list goes straight to 359.
            int state = (aj < k.Count ? 1 : 0) * -2 + 359;
            a = state;
        }
        private static bool SecurityContextSourceByteArray(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Copies the symbol in `q` into `r`, so both refer to the same symbol afterwards (null
            // stays null).
            INamedTypeSymbol symbol = q;
            r = symbol;
            // Sets the next step to 126 in every case; the return value is a placeholder.
            a = 126;
            bool result = default;
            return result;
        }
        private static void GetTypeCodeGetTimeSpan(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // MoveNext advances the XML node enumerator `o` as a side effect. 483 means a current
            // node is now available and 489 means the enumeration is finished.
            int state = (o.MoveNext() ? 1 : 0) * -6 + 489;
            a = state;
        }
        private static void getResourcesBackgroundMask(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            int num;
            // A null `ba` gives 389 and a non-null `ba` gives 388, so this test decides whether
            // that enumerator needs disposing.
            if (ba != null) num = 0; else
            {
                num = 1;
            }
            int state = num * 1 + 388;
            a = state;
        }
        private static string getBuildNumberDependentOSData(ref int a, ref int b, ref int c, Exception d, ref GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Only sets the next step to 286; the null result is unused by this step itself.
            a = 286;
            string result = default;
            return result;
        }
        private static void ContravariantUTFMarshaler(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Advances the pair enumerator `bd`: 392 when another pair is available and 397 when
            // the sequence is exhausted; `bd` must not be null here.
            int state = (bd.MoveNext() ? 1 : 0) * -5 + 397;
            a = state;
        }
        private static List<string> UnstartedNoResourceLookup(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref DefaultInterpolatedStringHandler n, ref IEnumerator<ValueTuple<string, string>> o, ref ValueTuple<string, string> p, ref string q, ref Exception r, string s, CodeIDECSharpComponent t)
        {
            // Gives 113 when the pair enumerator `o` is null and 112 when it exists, e.g. so a
            // dispose step can be skipped for a null enumerator.
            int num;
            if (o != null) num = 0; else
            {
                num = 1;
            }
            // The returned list is always null; only `a` carries the outcome.
            int state = num * 1 + 112;
            a = state;
            List<string> result = default;
            return result;
        }
        private static string EphemeralKeySetTemplate(ref int a, ref int b, ref int c, Exception d, ref GetEventTokenCheckSubTreePermission e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // `r` is passed by ref, so Dispose acts on the caller's own List<string>.Enumerator
            // and not on a copy.
            r.Dispose();
            // Disposal ends by writing 3 into `b` and leaves `a` unchanged.
            b = 3;
            string result = default;
            return result;
        }
        private static void DefineSequencePointsAddClaim(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Gives 218 when the component's string is null or empty and 217 when it holds text,
            // so both null and "" take the same path.
            int state = (string.IsNullOrEmpty(ac.StateManagerRunningStateUnSafeCharBuffer) ? 1 : 0) * 1 + 217;
            a = state;
        }
        private static void TimeZoneInfoResultLastPrimitive(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Disposes the string enumerator `ba`; a null `ba` would throw NullReferenceException,
            // so this step fits only the non-null case that getResourcesBackgroundMask sends to
            // 388.
            ba.Dispose();
            // As in the other dispose step, completion is reported as 3 in `b`.
            b = 3;
        }
        private static void EmptyStructgetWasUsed(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> j, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated> k, ref string l, ref List<TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated>.Enumerator m, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated n, ref TargetModuleHandle.getContainsGenericParametersremoveEventSourceCreated o, ref DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref DefaultInterpolatedStringHandler w, ref DefaultInterpolatedStringHandler x, ref DefaultInterpolatedStringHandler y, ref string z, ref DefaultInterpolatedStringHandler aa, ref DefaultInterpolatedStringHandler ab, ref DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref GH_ParamAccess af, ref DefaultInterpolatedStringHandler ag, ref DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref ValueTuple<int, int> av, ref DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<ValueTuple<string, string>> bd, ref ValueTuple<string, string> be, ref string bf, ref Exception bg, ref ScriptOptions bh, ref Script<object> bi, ref Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref CancellationToken bm, ref ScriptState<object> bn, ref MethodInfo bo, ref Exception bp, CodeIDECSharpComponent bq)
        {
            // Writes 4 into `b` and 323 into `c`, the same pair of outputs used by
            // SymLanguageTypeFastResourceComparer but with a different number in `c`.
            b = 4;
            c = 323;
        }
        private static void AnalyticImport(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, ref DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            // Clears `b` only; every other ref argument, including the next-step number in `a`, is
            // left unchanged.
            b = 0;
        }
    }
}
