/*
 * Static helpers of the CodeIDECSharpComponent partial class, each doing one small step over
 * variables passed by reference and then writing integer codes into the shared a, b and c slots.
 * Methods with identical parameter lists act on the same set of variables, so an enumerator or
 * counter opened or advanced by one helper is read, advanced or disposed by another; for example,
 * the list enumerator stored into r is later disposed through r, and the ba enumerator stepped in
 * one helper is disposed in another. The steps walk string lists into a HashSet or a list, check
 * the access kind and count of the component's inputs, split an '@'-separated string, test for a
 * file and trim trailing input parameters. Most checks turn a boolean into arithmetic that picks
 * one of two fixed integers for a. Every non-void helper returns its type's default, so results
 * travel only through the ref parameters.
 */
using GH_IO.Serialization;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters.Hints;

using Microsoft.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CSharp.RuntimeBinder;

using System;
using System.IO;
using System.Web;
using System.Linq;
using System.Collections;
using System.Reflection;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections.Concurrent;

using Rhino;
using Rhino.Geometry;
using System.Windows.Forms;

using Eto.Forms;
using Eto.Drawing;
using System.Xml.Linq;
using Rhino.ApplicationSettings;
using System.Runtime.InteropServices;
using Grasshopper;
using System.Reflection.Emit;
using System.Runtime;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
       
		    /// <summary>
		    /// Writes only the b and c slots (3 and 298) and leaves a and every other by-ref
		    /// variable untouched; the long parameter list matches that of the other helpers over
		    /// the same variable set, so all of them can be handed the same locals.
		    /// </summary>
		    private static void InlineFieldEscape(ref int a,ref int b,ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g,ref bool i,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> j,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> k,ref string l,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m,ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate n,ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate o,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref string q,ref int r,ref string s,ref string t,ref string u,ref string v,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref string z,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref string ad,ref int ae,ref Grasshopper.Kernel.GH_ParamAccess af,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref string ai,ref int aj,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref string al,ref int am,ref List<string> an,ref List<string> ao,ref string[] ap,ref int aq,ref string ar,ref string @as,ref string at,ref string au,ref(int,int) av,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref string ax,ref string ay,ref XDocument az,ref IEnumerator<string> ba,ref string bb,ref string bc,ref IEnumerator<(string, string)> bd,ref(string, string) be,ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
		    {
            b = 3;
            c = 298;
        }
        /// <summary>
        /// Stores the file path of the assembly that defines GH_IO.GH_ISerializable into n and sets
        /// a to 65. Assembly.Location is an empty string rather than null when that assembly was
        /// loaded from bytes instead of from disk, so code reading n must allow for empty.
        /// </summary>
        private static void DefaultgetFaultString(ref int a,ref int b,ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k,ref KeyValuePair<string, string> l,ref string m,ref string n,ref string o,ref string p,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler q, CodeIDECSharpComponent r)
        {
            string gh_ISerializableLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            n = gh_ISerializableLocation;
            a = 65;
        }
        /// <summary>
        /// Always sets s to true, writes b = 3 and c = 141, and returns false (the bool default).
        /// The answer is carried by s, not by the return value.
        /// </summary>
        private static bool setKeySpecFilterTypeNameIgnoreCase(ref int a,ref int b,ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f,ref Microsoft.CodeAnalysis.SyntaxTree g,ref Microsoft.CodeAnalysis.SyntaxNode i,ref Microsoft.CodeAnalysis.MetadataReferenceProperties j,ref Microsoft.CodeAnalysis.SemanticModel k,ref Microsoft.CodeAnalysis.INamedTypeSymbol l,ref bool m,ref bool n,ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o,ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p,ref Microsoft.CodeAnalysis.INamedTypeSymbol q,ref Microsoft.CodeAnalysis.INamedTypeSymbol r,ref bool s, ref System.Exception t, ref string u, string v)
        {
            bool ilRequired = true;
            s = ilRequired;
            b = 3;
            c = 141;
            return default;
        }
        /// <summary>
        /// Appends v to u, then pre-increments the index o and compares the new value with
        /// n.Length. Worked case: n has 3 entries and o was 1, so o becomes 2, 2 &lt; 3 holds, and
        /// a = 1 * -6 + 276 = 270; when o reaches 3 the test fails and a = 276. Because the
        /// increment happens before the test, o must start one below the next index to visit.
        /// </summary>
        private static string TypeDefgetExitCode(ref int a,ref int b,ref int c, System.Exception d, ref SafeArrayAsSystemArrayUnstarted e,ref object f,ref string g,ref HashSet<string> i,ref List<string> j,ref List<string>.Enumerator k,ref List<string> l,ref List<string> m,ref string[] n,ref int o,ref string p,ref string q,ref List<string>.Enumerator r,ref string s,ref List<string> t,ref List<string> u,ref string v,ref string w,ref string x,ref List<string> y, string z)
        {
            u.Add(v);
            int num3 = ++o;
            a = ((num3 < n.Length) ? 1 : 0) * -6 + 276;
            string result = default;
            return result;
        }
        /// <summary>
        /// Picks a from whether list m has any entries: the expression ((hasItems ? 1 : 0) - 1) *
        /// -1 gives 0 when m is non-empty and 1 when it is empty, so a is 265 for a non-empty m and
        /// 266 for an empty one. m must not be null, or Count throws.
        /// </summary>
        private static string GetRegisteredWellKnownServiceTypesgetWindowsIdentity(ref int a,ref int b,ref int c, System.Exception d, ref SafeArrayAsSystemArrayUnstarted e,ref object f,ref string g,ref HashSet<string> i,ref List<string> j,ref List<string>.Enumerator k,ref List<string> l,ref List<string> m,ref string[] n,ref int o,ref string p,ref string q,ref List<string>.Enumerator r,ref string s,ref List<string> t,ref List<string> u,ref string v,ref string w,ref string x,ref List<string> y, string z)
        {
            int num11 = (((m.Count > 0) ? 1 : 0) - 1) * -1 * 1 + 265;
            a = num11;
            return default;
        }
        /// <summary>
        /// Reads the enumerator's current item into x, adds it to the set i, then advances k. The
        /// item taken is the one the previous MoveNext landed on, so k must already have been
        /// advanced once with a true result. HashSet.Add ignores a duplicate without error. If a
        /// further item exists, a = 1 * -2 + 280 = 278; at the end of the list a = 280.
        /// </summary>
        private static string XmlSegmentSetApartmentState(ref int a,ref int b,ref int c, System.Exception d, ref SafeArrayAsSystemArrayUnstarted e,ref object f,ref string g,ref HashSet<string> i,ref List<string> j,ref List<string>.Enumerator k,ref List<string> l,ref List<string> m,ref string[] n,ref int o,ref string p,ref string q,ref List<string>.Enumerator r,ref string s,ref List<string> t,ref List<string> u,ref string v,ref string w,ref string x,ref List<string> y, string z)
        {
            x = k.Current;
            i.Add(x);
            int num = (k.MoveNext() ? 1 : 0) * -2 + 280;
            a = num;
            return default;
        }
        /// <summary>
        /// Releases the ba enumerator that WeakReferenceClassType steps through and writes b = 4.
        /// After this, ba must not be advanced again.
        /// </summary>
        private static void PEFileEvidenceFactoryIsNeutralCulture(ref int a,ref int b,ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g,ref bool i,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> j,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> k,ref string l,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m,ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate n,ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate o,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref string q,ref int r,ref string s,ref string t,ref string u,ref string v,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref string z,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref string ad,ref int ae,ref Grasshopper.Kernel.GH_ParamAccess af,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref string ai,ref int aj,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref string al,ref int am,ref List<string> an,ref List<string> ao,ref string[] ap,ref int aq,ref string ar,ref string @as,ref string at,ref string au,ref(int,int) av,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref string ax,ref string ay,ref XDocument az,ref IEnumerator<string> ba,ref string bb,ref string bc,ref IEnumerator<(string, string)> bd,ref(string, string) be,ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
		    {
            ba.Dispose();
            b = 4;
	       }
        /// <summary>
        /// Sets only a = 132 and returns false; no other variable changes.
        /// </summary>
        private static bool EnsureCharCapacityClientReceive(ref int a,ref int b,ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f,ref Microsoft.CodeAnalysis.SyntaxTree g,ref Microsoft.CodeAnalysis.SyntaxNode i,ref Microsoft.CodeAnalysis.MetadataReferenceProperties j,ref Microsoft.CodeAnalysis.SemanticModel k,ref Microsoft.CodeAnalysis.INamedTypeSymbol l,ref bool m,ref bool n,ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o,ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p,ref Microsoft.CodeAnalysis.INamedTypeSymbol q,ref Microsoft.CodeAnalysis.INamedTypeSymbol r,ref bool s, ref System.Exception t, ref string u, string v)
        {
            a = 132;
            return default;
        }
        /// <summary>
        /// Creates an enumerator over list l and stores it in r. List&lt;string&gt;.Enumerator is a
        /// struct, so it is kept in the by-ref slot r; a local copy advanced elsewhere would not
        /// move r. ExtractNameSpaceStoreAndDispatch disposes this same r. a is set to 259.
        /// </summary>
        private static string CSTRMarshalersetNumberGroupSeparator(ref int a,ref int b,ref int c, System.Exception d, ref SafeArrayAsSystemArrayUnstarted e,ref object f,ref string g,ref HashSet<string> i,ref List<string> j,ref List<string>.Enumerator k,ref List<string> l,ref List<string> m,ref string[] n,ref int o,ref string p,ref string q,ref List<string>.Enumerator r,ref string s,ref List<string> t,ref List<string> u,ref string v,ref string w,ref string x,ref List<string> y, string z)
        {
            List<string>.Enumerator enumerator = l.GetEnumerator();
            r = enumerator;
            a = 259;
            return default;
        }
        /// <summary>
        /// Chooses a from the access kind in z: list access gives ((1 - 1) * -1) + 225 = 225, and
        /// any other kind (item or tree) gives ((0 - 1) * -1) + 225 = 226.
        /// </summary>
        private static void IsLastFrameFromForeignExceptionStackTraceGetEndComSlot(ref int a,ref int b,ref int c, System.Exception d, ref object e, ref object[] f,ref object[] g,ref int i,ref int j,ref object k,ref Type l,ref object m,ref MethodInfo n,ref object[] o,ref MethodInfo p,ref object q,ref Type r,ref object s,ref MethodInfo t,ref object[] u,ref object[] v,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> w,ref int x,ref int y,ref Grasshopper.Kernel.GH_ParamAccess z,ref TargetInvocationException aa, ref System.Exception ab,CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int num25 = (((z == GH_ParamAccess.list) ? 1 : 0) - 1) * -1 * 1 + 225;
            a = num25;
        }
        /// <summary>
        /// flag is fixed to true, so m always becomes true, and the arithmetic ((1 - 1) * -1) + 131
        /// always yields a = 131. The false branch (a = 132) cannot occur from this method as
        /// written.
        /// </summary>
        private static bool AsyncWaitHandleIAppIdAuthority(ref int a,ref int b,ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f,ref Microsoft.CodeAnalysis.SyntaxTree g,ref Microsoft.CodeAnalysis.SyntaxNode i,ref Microsoft.CodeAnalysis.MetadataReferenceProperties j,ref Microsoft.CodeAnalysis.SemanticModel k,ref Microsoft.CodeAnalysis.INamedTypeSymbol l,ref bool m,ref bool n,ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o,ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p,ref Microsoft.CodeAnalysis.INamedTypeSymbol q,ref Microsoft.CodeAnalysis.INamedTypeSymbol r,ref bool s, ref System.Exception t, ref string u, string v)
        {
            bool flag = true;
            m = flag;
            int num = (((m ? 1 : 0) - 1) * -1) * 1 + 131;
            a = num;
            return default;
        }
        /// <summary>
        /// Splits f on '@' into l and keeps the first part in j. String.Split always returns at
        /// least one element, so l[0] exists even when f holds no '@' (then it is the whole of f).
        /// f must not be null. a becomes 438 when an '@' produced a second part, and 437 otherwise;
        /// for example, "name@tag" yields j = "name" and a = 438.
        /// </summary>
        private static void SecurityContextsetFullTypeName(ref int a,ref int b,ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref System.Exception p, CodeIDECSharpComponent q)
        {
            string[] parts = f.Split('@');
            l = parts;
            string text = l[0];
            j = text;
            int num = ((l.Length > 1) ? 1 : 0) * 1 + 437;
            a = num;
        }
        /// <summary>
        /// Looks up the input at index i in the component's getStackTraceIsClrTypeNamespace
        /// collection and tests its Access. List access gives a = 209, any other access gives a =
        /// 210. i must be a valid index into that collection, which
        /// StreamReaderIsolatedStorageSecurityOptions keeps in range by checking it after each
        /// increment.
        /// </summary>
        private static void NonCanonicalDataProgressStatics(ref int a,ref int b,ref int c, System.Exception d, ref object e, ref object[] f,ref object[] g,ref int i,ref int j,ref object k,ref Type l,ref object m,ref MethodInfo n,ref object[] o,ref MethodInfo p,ref object q,ref Type r,ref object s,ref MethodInfo t,ref object[] u,ref object[] v,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> w,ref int x,ref int y,ref Grasshopper.Kernel.GH_ParamAccess z,ref TargetInvocationException aa, ref System.Exception ab,CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int num = (((ac.getStackTraceIsClrTypeNamespace[i].Access == GH_ParamAccess.list) ? 1 : 0) - 1) * -1 * 1 + 209;
            a = num;
        }
        /// <summary>
        /// Tests the component's GetRuntimeEventsClear string: null or empty gives a = 1 + 217 =
        /// 218, and any other text gives a = 217.
        /// </summary>
        private static void LogMessageEventHandlergetInitialLeaseTime(ref int a,ref int b,ref int c, System.Exception d, ref object e, ref object[] f,ref object[] g,ref int i,ref int j,ref object k,ref Type l,ref object m,ref MethodInfo n,ref object[] o,ref MethodInfo p,ref object q,ref Type r,ref object s,ref MethodInfo t,ref object[] u,ref object[] v,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> w,ref int x,ref int y,ref Grasshopper.Kernel.GH_ParamAccess z,ref TargetInvocationException aa, ref System.Exception ab,CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int num = (string.IsNullOrEmpty(ac.GetRuntimeEventsClear) ? 1 : 0) * 1 + 217;
            a = num;
        }
        /// <summary>
        /// Pre-increments the counter ae and compares it with k.Count, so ae is advanced even when
        /// the test fails. For k with 2 items and ae at 0: ae becomes 1, 1 &lt; 2, and a = -7 + 331
        /// = 324; on the next call ae becomes 2 and a = 331.
        /// </summary>
        private static void CspParametersPaused(ref int a,ref int b,ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g,ref bool i,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> j,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> k,ref string l,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m,ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate n,ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate o,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref string q,ref int r,ref string s,ref string t,ref string u,ref string v,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref string z,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref string ad,ref int ae,ref Grasshopper.Kernel.GH_ParamAccess af,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref string ai,ref int aj,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref string al,ref int am,ref List<string> an,ref List<string> ao,ref string[] ap,ref int aq,ref string ar,ref string @as,ref string at,ref string au,ref(int,int) av,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref string ax,ref string ay,ref XDocument az,ref IEnumerator<string> ba,ref string bb,ref string bc,ref IEnumerator<(string, string)> bd,ref(string, string) be,ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            int num9 = ((++ae < k.Count) ? 1 : 0) * -7 + 331;
            a = num9;
        }
        /// <summary>
        /// Always sets i to true, writes b = 5 and c = 22, and returns false; the flag travels out
        /// through i.
        /// </summary>
        private static bool setSystemAclCreateInstanceAndUnwrap(ref int a,ref int b,ref int c, System.Exception d, ref string e, ref string f, ref string g,ref bool i,ref string j,ref object k, CodeIDECSharpComponent l, string m)
        {
            bool flag = true;
            i = flag;
            b = 5;
            c = 22;
            return default;
        }
        /// <summary>
        /// Advances the tuple enumerator o; if another item exists a = -5 + 110 = 105, and at the
        /// end a = 110. The new item (o.Current) is left for other helpers to read.
        /// </summary>
        private static List<string> AccessViolationExceptionsetSelfAffectingThreading(ref int a,ref int b,ref int c, System.Exception d, ref List<string> e, ref object f,ref System.Threading.CancellationToken g,ref XDocument i,ref IEnumerator<KeyValuePair<string, string>> j,ref KeyValuePair<string, string> k,ref string l,ref string m,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n,ref IEnumerator<(string, string)> o,ref(string, string) p,ref string q,ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            int num8 = (o.MoveNext() ? 1 : 0) * -5 + 110;
            a = num8;
            return default;
        }
        /// <summary>
        /// Steps the ba string enumerator: another item gives a = -7 + 361 = 354, and the end of
        /// the sequence gives a = 361. PEFileEvidenceFactoryIsNeutralCulture disposes ba once this
        /// sequence has been used.
        /// </summary>
        private static void WeakReferenceClassType(ref int a,ref int b,ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g,ref bool i,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> j,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> k,ref string l,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate>.Enumerator m,ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate n,ref System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate o,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,ref string q,ref int r,ref string s,ref string t,ref string u,ref string v,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,ref string z,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,ref string ad,ref int ae,ref Grasshopper.Kernel.GH_ParamAccess af,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah,ref string ai,ref int aj,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak,ref string al,ref int am,ref List<string> an,ref List<string> ao,ref string[] ap,ref int aq,ref string ar,ref string @as,ref string at,ref string au,ref(int,int) av,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw,ref string ax,ref string ay,ref XDocument az,ref IEnumerator<string> ba,ref string bb,ref string bc,ref IEnumerator<(string, string)> bd,ref(string, string) be,ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref IEnumerable<Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            int num17 = (ba.MoveNext() ? 1 : 0) * -7 + 361;
            a = num17;
        }
        /// <summary>
        /// Resets b to 0 and leaves a and c as they were.
        /// </summary>
        private static void CharArrayToOADate(ref int a,ref int b,ref int c)
        {
            b = 0;
        }
        /// <summary>
        /// Increments both counters j and i, then tests i against the number of entries in
        /// getStackTraceIsClrTypeNamespace. Because the test follows the increment, it checks
        /// whether the next index is still in range: with 4 entries and i going from 2 to 3, a =
        /// -12 + 215 = 203; when i reaches 4, a = 215 and i must not be used as an index.
        /// </summary>
        private static void StreamReaderIsolatedStorageSecurityOptions(ref int a,ref int b,ref int c, System.Exception d, ref object e, ref object[] f,ref object[] g,ref int i,ref int j,ref object k,ref Type l,ref object m,ref MethodInfo n,ref object[] o,ref MethodInfo p,ref object q,ref Type r,ref object s,ref MethodInfo t,ref object[] u,ref object[] v,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> w,ref int x,ref int y,ref Grasshopper.Kernel.GH_ParamAccess z,ref TargetInvocationException aa, ref System.Exception ab,CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            j++;
            i++;
            int num13 = ((i < ac.getStackTraceIsClrTypeNamespace.Count) ? 1 : 0) * -12 + 215;
            a = num13;
        }
        /// <summary>
        /// Tests whether a file exists at the path held in o. File.Exists returns false rather than
        /// throwing for a null, empty or malformed path, or when access is denied, so those cases
        /// all give a = 32; an existing file gives a = 33.
        /// </summary>
        private static void IMethodMessageFRestricted(ref int a,ref int b,ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            int num = (File.Exists(o) ? 1 : 0) * 1 + 32;
            a = num;
        }
        /// <summary>
        /// Resets b to 0; the other arguments are not read.
        /// </summary>
        private static void getIsNullRoot(ref int a,ref int b,ref int c, ref object d,CodeIDECSharpComponent e)
        {
            b = 0;
        }
        /// <summary>
        /// Sets only a = 173.
        /// </summary>
        private static void TargetedPatchBandHandleToInfo(ref int a,ref int b,ref int c, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> d,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> e,ref int f,ref int g,ref Type i,ref IGH_Param j,ref object k,ref IGH_Param l,ref int m,ref int n,ref Type o,ref IGH_Param p,ref IGH_Param q,CodeIDECSharpComponent r)
        {
            a = 173;
        }
        /// <summary>
        /// Disposes the list enumerator r that CSTRMarshalersetNumberGroupSeparator stored, and
        /// sets b = 4. Since r is a struct held by reference, this disposes the same instance that
        /// was advanced.
        /// </summary>
        private static string ExtractNameSpaceStoreAndDispatch(ref int a,ref int b,ref int c, System.Exception d, ref SafeArrayAsSystemArrayUnstarted e,ref object f,ref string g,ref HashSet<string> i,ref List<string> j,ref List<string>.Enumerator k,ref List<string> l,ref List<string> m,ref string[] n,ref int o,ref string p,ref string q,ref List<string>.Enumerator r,ref string s,ref List<string> t,ref List<string> u,ref string v,ref string w,ref string x,ref List<string> y, string z)
        {
            r.Dispose();
            b = 4;
            return default;
        }
        /// <summary>
        /// Checks whether the string q is already in list e (an ordinal, case-sensitive comparison
        /// by default for strings). A match gives a = 2 + 107 = 109, and no match gives a = 107. e
        /// must not be null.
        /// </summary>
        private static List<string> GetTypeHandleEndContractBlock(ref int a,ref int b,ref int c, System.Exception d, ref List<string> e, ref object f,ref System.Threading.CancellationToken g,ref XDocument i,ref IEnumerator<KeyValuePair<string, string>> j,ref KeyValuePair<string, string> k,ref string l,ref string m,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n,ref IEnumerator<(string, string)> o,ref(string, string) p,ref string q,ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            int num10 = (e.Contains(q) ? 1 : 0) * 2 + 107;
            a = num10;
            return default;
        }
        /// <summary>
        /// Stores into l the disk location of the assembly that defines GH_IO.GH_ISerializable, as
        /// DefaultgetFaultString does for its own slot, and sets a = 91.
        /// </summary>
        private static List<string> setReflectionEmitChineseLunisolarCalendar(ref int a,ref int b,ref int c, System.Exception d, ref List<string> e, ref object f,ref System.Threading.CancellationToken g,ref XDocument i,ref IEnumerator<KeyValuePair<string, string>> j,ref KeyValuePair<string, string> k,ref string l,ref string m,ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n,ref IEnumerator<(string, string)> o,ref(string, string) p,ref string q,ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            string gh_ISerializableLocation = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            l = gh_ISerializableLocation;
            a = 91;
            return default;
        }
        /// <summary>
        /// Removes the last input parameter of component r, then compares the remaining input count
        /// with d.Count. Input must hold at least one parameter, or Input[Count - 1] indexes -1 and
        /// throws. Worked case: 5 inputs and d with 3 entries; after removal 4 &gt; 3, so a = -2 +
        /// 171 = 169; after the next removal 3 &gt; 3 fails and a = 171, so inputs end up trimmed
        /// to the length of d.
        /// </summary>
        private static void pOctetStringCreatorGroupSid(ref int a,ref int b,ref int c, ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> d,ref List<System.Runtime.CompilerServices.AppIdToBaseTransform.ReadBlockTryUpdate> e,ref int f,ref int g,ref Type i,ref IGH_Param j,ref object k,ref IGH_Param l,ref int m,ref int n,ref Type o,ref IGH_Param p,ref IGH_Param q,CodeIDECSharpComponent r)
        {
            r.Params.UnregisterInputParameter(r.Params.Input[r.Params.Input.Count - 1], true);
            int num23 = ((r.Params.Input.Count > d.Count) ? 1 : 0) * -2 + 171;
            a = num23;
        }
     }
}
