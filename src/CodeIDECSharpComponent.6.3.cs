/*
 * Static step helpers for the partial CodeIDECSharpComponent. Each one receives a long list of
 * working variables by reference, does one small action, and records what comes next by writing an
 * integer into a, or by setting b or c instead. The actions include a membership test, a string
 * comparison, a list append, a script run or a disposal. Because the values travel as ref
 * parameters, anything one helper writes is seen by the next helper handed the same variables:
 * counters, enumerators, scratch arrays, the running script state. Branches are built from
 * arithmetic: a 0 or 1 flag is multiplied and offset, so the two outcomes of a test become two
 * fixed step numbers. Some helpers also read or write instance fields of the component passed as
 * the last argument.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Rhino;
using Eto.Forms;
using Eto.Drawing;
using NuGet.Packaging;
using NuGet.Packaging.Core;
using NuGet.Versioning;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Special;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
// These 2 references are needed to solve: MissingMetadataException: Could not load type 'Microsoft.CodeAnalysis.Scripting.ScriptOptions' from assembly 'Microsoft.CodeAnalysis.CSharp.Scripting, Version=0.0.0.1, Culture=neutral, PublicKeyToken=null'.
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Scripting;
// These help not to say Microsoft.CodeAnalysis.Text.SourceText
using SourceTextMS = Microsoft.CodeAnalysis.Text;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Text;
using System.Collections.Concurrent;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Membership check step. It only reads the list e and never adds to it, so e must already
        /// be non-null or the Contains call throws NullReferenceException; the returned list is
        /// always null because it returns default.
        /// </summary>
        private static List<string> DeserializationEventHandlerBodyName(ref int a, ref int b, ref int c, Exception d, ref List<string>? e, ref object? f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string? s, ref DefaultInterpolatedStringHandler t, ref IEnumerator<(string, string)> x, ref (string, string) y, ref string? aj, ref Exception? ak, string al, CodeIDECSharpComponent am)
        {
            // The boolean becomes 1 or 0 and is offset by 110, so an r already in e yields 111 and
            // a missing r yields 110; the multiply by 1 keeps the two outcomes adjacent.
            int an = (e.Contains(r) ? 1 : 0) * 1 + 110;
            a = an;

            return default;
        }

        /// <summary>
        /// Compares r against a string built from a zero-length char array and picks the next step
        /// from the result. It also stores that scratch array in f, so the object remains reachable
        /// through the shared variables after the helper returns.
        /// </summary>
        private static List<string> CurrencySymbolGetUnicode(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object? f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref DefaultInterpolatedStringHandler t, ref IEnumerator<(string, string)> x, ref (string, string) y, ref string? aj, ref Exception ak, string al, CodeIDECSharpComponent am)
        {
            string aq = r;
            char[] ar = new char[0];
            object an = ar;
            f = an;
            int @as;
            // String inequality compares values, not references, and treats null as unequal to any
            // non-null string, so a null r takes the first branch rather than throwing.
            if (aq != new string(ar))
                @as = 0;
            else
            {
                @as = 1;
            }
            // A differing r (null included) gives 0 * 4 + 108 = 108, and an equal r gives 1 * 4 +
            // 108 = 112, so the two outcomes are four apart.
            int ao = @as * 4 + 108;
            a = ao;

            return default;
        }

        /// <summary>
        /// Only resets b to 0. None of its other arguments are read or written, including the
        /// component and the data access object.
        /// </summary>
        private static void CustomErrorsEntrySetPermission(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] x, ref MethodInfo y, ref object aj, ref Type ak, ref object al, ref MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
        {
            b = 0;
        }

        /// <summary>
        /// Tests whether aj ends with a one-character string and sets the next step from the
        /// result; as in CurrencySymbolGetUnicode, the char array is also parked in f.
        /// </summary>
        private static string IsolatedStorageFilecbAlignment(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.guidAtRequired e, ref object? f, ref string g, ref HashSet<string> i, ref List<string> m, ref List<string>.Enumerator p, ref List<string> r, ref List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref List<string>.Enumerator ak, ref string al, ref List<string> am, ref List<string> an, ref string ao, ref string ap, ref string aq, ref List<string> ar, string @as)
        {
            string aw = aj;
            char[] ax = new char[1];
            object at = ax;
            f = at;
            // The single character comes from an XOR of two constants instead of a char literal;
            // its value is fixed at every call.
            ax[0] = (char)(214 ^ 237);
            int ay;
            // EndsWith with a string argument compares under the current culture, and aw must be
            // non-null or the call throws.
            if (aw.EndsWith(new string(ax)))
                ay = 0;
            else
            {
                ay = 1;
            }
            // A match gives 0 * 1 + 265 = 265, and a miss gives 266.
            int au = ay * 1 + 265;
            a = au;

            return default;
        }

        /// <summary>
        /// Advances the counter bf by one and compares it with the Count of the component's
        /// FieldTokenSetCallContext, the shape of an index-driven loop step; bf is written back
        /// through the ref before the test, so the caller sees the advanced index.
        /// </summary>
        private static void getDataIMPLTYPEFLAGFDEFAULTVTABLE(ref int a, ref int b, ref int c, Exception d, ref string? e, ref Exception? f, ref object? g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref ValueTuple<int, int> bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            int ck = bf + 1;
            bf = ck;
            // While bf is still below Count the flag is 1 and the step is 351 - 5 = 346; once bf
            // reaches Count it becomes 351. Example with Count 3: bf going 1 to 2 gives 346, and 2
            // to 3 gives 351.
            int cl = (bf < cj.FieldTokenSetCallContext.Count ? 1 : 0) * -5 + 351;
            a = cl;
        }

        /// <summary>
        /// Appends the current element bk to bh, then moves the index bj forward through the array
        /// bi in the same increment-then-compare pattern used for bf.
        /// </summary>
        private static void ChildrengetApplicationBase(ref int a, ref int b, ref int c, Exception d, ref string? e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref ValueTuple<int, int> bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object> cb, ref Compilation cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object> cg, ref MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            bh.Add(bk);
            int ck = bj + 1;
            bj = ck;
            // With bi of length 2, bj going 0 to 1 gives 361 - 7 = 354, and 1 to 2 gives 361. The
            // append runs before the bounds test, so the element for the old index is added even
            // on the final pass.
            int cl = (bj < bi.Length ? 1 : 0) * -7 + 361;
            a = cl;
        }

        /// <summary>
        /// Hands back the flag al unchanged and sets b to 0; a is not written here, unlike most of
        /// the sibling helpers.
        /// </summary>
        private static bool MemberFiltergetGrantedSet(ref int a, ref int b, ref int c, Exception d, ref object? e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref bool s, ref bool t, ref List<ClassDeclarationSyntax>.Enumerator x, ref ClassDeclarationSyntax y, ref INamedTypeSymbol aj, ref INamedTypeSymbol ak, ref bool al, ref Exception? am, ref string an, string ao)
        {
            bool ap = al;

            b = 0;

            return ap;
        }

        /// <summary>
        /// Checks whether the component's DefaultInvariantsetSecurityInfrastructure holds any text.
        /// The writer f is not used, and the bool result is always false because it returns
        /// default.
        /// </summary>
        private static bool getDependentOSDatagetRenewalTime(ref int a, ref int b, ref int c, ref object? d, CodeIDECSharpComponent e, GH_IWriter f)
        {
            int m;
            if (string.IsNullOrEmpty(e.DefaultInvariantsetSecurityInfrastructure))
                m = 0;
            else
            {
                m = 1;
            }
            // A null or empty string gives 417, and any other text gives 418.
            int g = m * 1 + 417;
            a = g;

            return default;
        }

        /// <summary>
        /// Branches only on whether the Type e is null; the MethodInfo d and the string f are left
        /// untouched.
        /// </summary>
        private static bool SecurityZoneContinuationTaskFromTask(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            int m;
            if (e == null)
                m = 0;
            else
            {
                m = 1;
            }
            // A null e gives 237, and a non-null e gives 238.
            int g = m * 1 + 237;
            a = g;

            return default;
        }

        /// <summary>
        /// Chooses the next step from whether the list s has any items; s must be non-null or
        /// reading Count throws.
        /// </summary>
        private static string CallConvFastcallUnicodeEncoding(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.guidAtRequired e, ref object? f, ref string g, ref HashSet<string> i, ref List<string> m, ref List<string>.Enumerator p, ref List<string> r, ref List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref List<string>.Enumerator ak, ref string al, ref List<string> am, ref List<string> an, ref string ao, ref string ap, ref string aq, ref List<string> ar, string @as)
        {
            // The flag minus 1, times -1, flips it: a non-empty s gives (1 - 1) * -1 = 0, so 276,
            // while an empty s gives (0 - 1) * -1 = 1, so 277.
            int at = ((s.Count > 0 ? 1 : 0) + -1) * -1 * 1 + 276;
            a = at;

            return default;
        }

        /// <summary>
        /// Picks the next step from whether the component's FieldTokenSetCallContext has been
        /// assigned yet.
        /// </summary>
        private static void RecursivePrintScreen(ref int a, ref int b, ref int c, Exception d, ref object? e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] x, ref MethodInfo y, ref object aj, ref Type ak, ref object al, ref MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
        {
            int ay;
            if (av.FieldTokenSetCallContext == null)
                ay = 0;
            else
            {
                ay = 1;
            }
            // A null value gives 185, and any non-null value gives 1 * 3 + 185 = 188.
            int ax = ay * 3 + 185;
            a = ax;
        }

        /// <summary>
        /// Only resets b to 0; the XML variables and the component are not touched.
        /// </summary>
        private static void ClsidGetDayName(ref int a, ref int b, ref int c, Exception d, ref object? e, ref string? f, ref string? g, ref string i, ref string m, ref XmlDocument p, ref XmlNode r, ref string s, ref bool t, ref IEnumerator x, ref XmlNode y, ref XmlAttribute aj, ref XmlNode ak, ref IDisposable al, ref XmlElement am, ref XmlAttribute an, ref XmlElement ao, ref XmlElement ap, ref string aq, ref Exception ar, CodeIDECSharpComponent @as)
        {
            b = 0;
        }

        private static void getIsNestedPublicGetMethodFromDocumentPosition(ref int a, ref int b, ref int c, Exception d, ref object? e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref MethodInfo t, ref object[] x, ref MethodInfo y, ref object aj, ref Type ak, ref object al, ref MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, IGH_DataAccess aw)
        {
            // Stores p into slot m of the object array g. m must lie from 0 to g.Length - 1, or an
            // IndexOutOfRangeException is thrown before a is updated.
            g[m] = p;

            // The next step is fixed at 198 no matter what was stored.
            a = 198;
        }

        private static void SegmentStatePinnableBufferCache(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception? f, ref object? g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string>? bg, ref List<string>? bh, ref string[]? bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref ValueTuple<int, int> bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string>? bt, ref string bu, ref string bv, ref IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object>? cb, ref Compilation? cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object>? cg, ref MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            // Sets the next step unconditionally to 306 and leaves every other variable as it was.
            a = 306;
        }

        /// <summary>
        /// Picks the next step from the flag s alone; none of the syntax or semantic-model
        /// variables are read.
        /// </summary>
        private static bool ConcurrentQueueVolumeDown(ref int a, ref int b, ref int c, Exception d, ref object? e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties m, ref SemanticModel p, ref INamedTypeSymbol r, ref bool s, ref bool t, ref List<ClassDeclarationSyntax>.Enumerator x, ref ClassDeclarationSyntax y, ref INamedTypeSymbol aj, ref INamedTypeSymbol ak, ref bool al, ref Exception? am, ref string an, string ao)
        {
            // s true gives 1 * 2 + 143 = 145, and s false gives 143.
            int ap = (s ? 1 : 0) * 2 + 143;
            a = ap;

            return default;
        }

        private static void ResourceFallbackManagerExactPropertyBinding(ref int a, ref int b, ref int c, Exception d, ref object? e, ref string f, ref string g, ref string? i, ref string m, ref XmlDocument p, ref XmlNode r, ref string s, ref bool t, ref IEnumerator x, ref XmlNode y, ref XmlAttribute aj, ref XmlNode ak, ref IDisposable al, ref XmlElement am, ref XmlAttribute an, ref XmlElement ao, ref XmlElement ap, ref string aq, ref Exception ar, CodeIDECSharpComponent @as)
        {
            // al must be non-null. Dispose runs before b is written, so an exception from Dispose
            // leaves b with its previous value.
            al.Dispose();
            b = 2;
        }

        /// <summary>
        /// Writes a fixed next step of 277, the same value CallConvFastcallUnicodeEncoding produces
        /// for an empty s.
        /// </summary>
        private static string AsynchronousDuration(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.guidAtRequired e, ref object? f, ref string g, ref HashSet<string> i, ref List<string> m, ref List<string>.Enumerator p, ref List<string> r, ref List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref List<string>.Enumerator ak, ref string al, ref List<string> am, ref List<string> an, ref string ao, ref string ap, ref string aq, ref List<string> ar, string @as)
        {
            a = 277;

            return default;
        }

        private static void FindMethodCultureAwareComparer(ref int a, ref int b, ref int c, Exception d, ref string e, ref object? f, ref string? g, ref string i, ref CancellationToken m, ref IEnumerator<KeyValuePair<string, string>> p, ref KeyValuePair<string, string> r, ref string s, ref string t, ref string x, ref string y, ref DefaultInterpolatedStringHandler aj, CodeIDECSharpComponent ak)
        {
            // Fetches a string from the static
            // GetOrderablePartitionsUniversalSortableDateTimePattern and keeps it in t for later
            // steps, then fixes the next step at 77.
            string al = GetOrderablePartitionsUniversalSortableDateTimePattern();
            t = al;

            a = 77;
        }

        /// <summary>
        /// Inspects the ParameterSyntax am, which must be non-null; the returned list is always
        /// null because it returns default.
        /// </summary>
        private static List<ParamInfo> internalOptionsForReplicasCallerResolvedReferences(ref int a, ref int b, ref int c, ref List<ParamInfo> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree m, ref SyntaxNode p, ref MetadataReferenceProperties r, ref SemanticModel s, ref MethodDeclarationSyntax t, ref Dictionary<string, string> x, ref string y, ref XDocument aj, ref SeparatedSyntaxList<ParameterSyntax> ak, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator al, ref ParameterSyntax am, ref SyntaxToken an, ref string ao, ref ITypeSymbol ap, ref GH_ParamAccess aq, ref INamedTypeSymbol ar, ref ImmutableArray<ITypeSymbol> @as, ref bool at, ref string au, ref bool av, ref bool aw, CodeIDECSharpComponent ax)
        {
            int ba;
            // Roslyn leaves Default null when a parameter has no "= value" clause, so a parameter
            // without a default gives 177 and one with a default gives 178.
            if (am.Default == null)
                ba = 0;
            else
            {
                ba = 1;
            }
            int ay = ba * 1 + 177;
            a = ay;

            return default;
        }

        /// <summary>
        /// Sets the flag s to true, b to 4 and c to 432 in one step, and leaves a alone; the bool
        /// result is always false because it returns default.
        /// </summary>
        private static bool setUnmanagedCodeGetSharedStringMaker(ref int a, ref int b, ref int c, Exception d, ref string? e, ref object? f, ref HashSet<string> g, ref GhostWriter.AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDECSharpComponent t)
        {
            bool x = true;
            s = x;

            b = 4;

            c = 432;

            return default;
        }

        /// <summary>
        /// Only resets b to 0.
        /// </summary>
        private static void CopyFromAssignPrimary(ref int a, ref int b, ref int c, Exception d, ref string e, ref object? f, ref string? g, ref string i, ref CancellationToken m, ref IEnumerator<KeyValuePair<string, string>> p, ref KeyValuePair<string, string> r, ref string s, ref string t, ref string x, ref string y, ref DefaultInterpolatedStringHandler aj, CodeIDECSharpComponent ak)
        {
            b = 0;
        }

        /// <summary>
        /// Clears three instance fields on the component, so no value stored by an earlier run
        /// remains in them, then moves to step 303.
        /// </summary>
        private static void ReferenceToTextBufferIClrStrongNameUsingIntPtr(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception? f, ref object? g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string>? bg, ref List<string>? bh, ref string[]? bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref ValueTuple<int, int> bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string>? bt, ref string bu, ref string bv, ref IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object>? cb, ref Compilation? cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object>? cg, ref MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            cj.AsyncStatemdata = null;
            cj.WellKnownObjectModeREVISIONNUMBER = null;
            cj.DefaultInvariantsetSecurityInfrastructure = null;

            a = 303;
        }

        /// <summary>
        /// Sets the flag t to true and fixes the next step at 475; the XML variables are not
        /// touched.
        /// </summary>
        private static void ToBaseCharArrayStackTrace(ref int a, ref int b, ref int c, Exception d, ref object? e, ref string? f, ref string? g, ref string i, ref string m, ref XmlDocument p, ref XmlNode r, ref string s, ref bool t, ref IEnumerator x, ref XmlNode y, ref XmlAttribute aj, ref XmlNode ak, ref IDisposable al, ref XmlElement am, ref XmlAttribute an, ref XmlElement ao, ref XmlElement ap, ref string aq, ref Exception ar, CodeIDECSharpComponent @as)
        {
            bool at = true;
            t = at;

            a = 475;
        }

        /// <summary>
        /// Runs the compiled script cb on the calling thread, stores its return value on the
        /// component, and branches on whether that value is null. cb must be non-null.
        /// </summary>
        private static void getCertFileSet(ref int a, ref int b, ref int c, Exception d, ref string? e, ref Exception? f, ref object? g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref DefaultInterpolatedStringHandler ap, ref DefaultInterpolatedStringHandler aq, ref DefaultInterpolatedStringHandler ar, ref string @as, ref DefaultInterpolatedStringHandler at, ref DefaultInterpolatedStringHandler au, ref DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref DefaultInterpolatedStringHandler az, ref DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string>? bg, ref List<string>? bh, ref string[]? bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref ValueTuple<int, int> bo, ref DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref XDocument bs, ref IEnumerator<string>? bt, ref string bu, ref string bv, ref IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref Exception bz, ref ScriptOptions ca, ref Script<object>? cb, ref Compilation? cc, ref IEnumerable<Diagnostic> cd, ref string ce, ref CancellationToken cf, ref ScriptState<object>? cg, ref MethodInfo ch, ref Exception ci, CodeIDECSharpComponent cj)
        {
            Script<object> cm = cb;
            cf = default;
            // RunAsync gets no globals object, no exception filter and a default token that never
            // cancels. Result blocks until the script finishes, and a failure in the script
            // surfaces wrapped in an AggregateException.
            ScriptState<object> ck = cm.RunAsync(null, null, cf).Result;
            cg = ck;
            // cg was just assigned from Result, so the ! only silences the nullable warning;
            // ReturnValue is null when the script produced no value.
            cj.AsyncStatemdata = cg!.ReturnValue;
            int cn;
            if (cj.AsyncStatemdata != null)
                cn = 0;
            else
            {
                cn = 1;
            }
            // A non-null return value gives 392, and a null one gives 1 * 2 + 392 = 394.
            int cl = cn * 2 + 392;
            a = cl;
        }

        private static bool hashCodeEnumSByteTypeInfo(ref int a, ref int b, ref int c, Exception d, ref string e, ref object? f, ref HashSet<string> g, ref GhostWriter.AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback i, ref IEnumerator<string> m, ref string p, ref string r, ref bool s, CodeIDECSharpComponent t)
        {
            // Path.GetExtension keeps the leading period and returns an empty string when p has
            // none, so entries in g must include the period to match.
            string x = Path.GetExtension(p);
            r = x;

            // Whether case matters depends on the comparer g was built with. A found extension
            // gives 426, and a missing one gives 425; the bool result is always false because it
            // returns default.
            int y = (g.Contains(r) ? 1 : 0) * 1 + 425;
            a = y;

            return default;
        }
    }
}
