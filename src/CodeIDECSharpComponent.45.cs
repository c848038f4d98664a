/*
 * Static step methods of CodeIDECSharpComponent, each doing one small piece of work and recording
 * where control goes next in integer parameters. Every method takes ref int a, b and c first and
 * writes at least one of them. Most write only a, choosing its value from a test such as a file
 * check, a null or empty property, an enumerator advance or a loop bound. The rest write b and
 * sometimes c: they dispose an enumerator, report an error or finish. Methods with the same
 * parameter list pass the same set of values by ref, so a value one step stores is visible to the
 * next step given those variables.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Linq;
using Grasshopper.Kernel;
using GH_IO.Serialization;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using GhostWriter.src;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ignores every input except a and leaves all the ref values untouched; it is a fixed
        /// transition that also satisfies a List&lt;string&gt;-returning signature.
        /// </summary>
        private static System.Collections.Generic.List<string> LogicalGetDataEventSourceOptions(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref System.Collections.Generic.List<string> e,
            ref object f,
            ref System.Threading.CancellationToken g,
            ref System.Xml.Linq.XDocument h,
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i,
            ref System.Collections.Generic.KeyValuePair<string, string> j,
            ref string k,
            ref string l,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m,
            ref System.Collections.Generic.IEnumerator<(string, string)> n,
            ref (string, string) o,
            ref string p,
            ref System.Exception q,
            string r,
            CodeIDECSharpComponent s)
        {
            // No condition is tested, so calling this step always yields 91 in a.
            a = 91;
            // The caller gets null, the default for List<string>; any list it needs has to come
            // from the ref parameters such as e.
            return default;
        }

        /// <summary>
        /// Closes the enumeration held in bc and signals through b instead of a, leaving a with
        /// whatever value the caller passed in.
        /// </summary>
        private static void getIsValueTypesetDeploymentId(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref string e,
            ref System.Exception f,
            ref object g,
            ref bool h,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> i,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> j,
            ref string k,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel m,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel n,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o,
            ref string p,
            ref int q,
            ref string r,
            ref string s,
            ref string t,
            ref string u,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,
            ref string y,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,
            ref string ac,
            ref int ad,
            ref GH_ParamAccess ae,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,
            ref string ah,
            ref int ai,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj,
            ref string ak,
            ref int al,
            ref System.Collections.Generic.List<string> am,
            ref System.Collections.Generic.List<string> an,
            ref string[] ao,
            ref int ap,
            ref string aq,
            ref string ar,
            ref string asNext,
            ref string at,
            ref (int, int) au,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av,
            ref string aw,
            ref string ax,
            ref XDocument ay,
            ref System.Collections.Generic.IEnumerator<string> az,
            ref string ba,
            ref string bb,
            ref System.Collections.Generic.IEnumerator<(string, string)> bc,
            ref (string, string) bd,
            ref string be,
            ref System.Exception bf,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg,
            ref Microsoft.CodeAnalysis.Scripting.Script<object> bh,
            ref Microsoft.CodeAnalysis.Compilation bi,
            ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj,
            ref string bk,
            ref System.Threading.CancellationToken bl,
            ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm,
            ref System.Reflection.MethodInfo bn,
            ref System.Exception bo,
            CodeIDECSharpComponent bp)
        {
            // bc is an IEnumerator of string pairs, which is IDisposable; it must be non-null
            // here, since calling Dispose through a null interface reference throws
            // NullReferenceException.
            bc.Dispose();
            // Writes 3 to b; a is not touched, so the next-step code in a stays whatever it was
            // before this call.
            b = 3;
        }

        /// <summary>
        /// Branches on whether the component's SafeCspHashHandlesetLastAccessTime has text; none of
        /// the other parameters are read or changed.
        /// </summary>
        private static void UnmgdgetAssertion(
            ref int a, ref int b, ref int c, System.Exception d,
            ref object e, ref object[] f, ref object[] g, ref int h,
            ref int i, ref object j, ref System.Type k, ref object l,
            ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o,
            ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s,
            ref object[] t, ref object[] u, ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> v,
            ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z,
            ref System.Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // string.IsNullOrEmpty treats null and "" alike, so both give 201; any other value,
            // even a single space, gives 200.
            int nextState = string.IsNullOrEmpty(ab.SafeCspHashHandlesetLastAccessTime) ? 201 : 200;
            a = nextState;
        }

        /// <summary>
        /// Chooses between two codes depending on whether a file exists at the path held in o; the
        /// other strings and the component are passed through untouched.
        /// </summary>
        private static void DocTypeLimitCount(
            ref int a, ref int b, ref int c,
            ref object d, ref string e, ref string f, ref string g, ref string h, ref string i,
            ref string j, ref string k, ref string l, ref string m, ref string n, ref string o,
            ref string p, ref string q, ref string r, ref string s, ref string t, ref string u,
            ref string v, ref string w, ref string x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,
            ref string z, ref System.Guid aa, ref string ab,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,
            ref string ad, ref string ae, ref string af, ref string ag,
            string ah, string ai, CodeIDECSharpComponent aj)
        {
            // File.Exists does not throw: it returns false for null, empty or malformed paths and
            // for paths the process cannot check, so all of those lead to 34 just like a missing
            // file, and only an existing file gives 35.
            int nextState = System.IO.File.Exists(o) ? 35 : 34;
            a = nextState;
        }

        /// <summary>
        /// A fixed transition: nothing is read and only a changes.
        /// </summary>
        private static void getIsSealedgetSystemAcl(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref string e,
            ref object f,
            ref string g,
            ref string h,
            ref System.Threading.CancellationToken i,
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j,
            ref System.Collections.Generic.KeyValuePair<string, string> k,
            ref string l,
            ref string m,
            ref string n,
            ref string o,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,
            CodeIDECSharpComponent q)
        {
            // Unconditional, so this step always hands on 65 no matter what the other ref values
            // hold.
            a = 65;
        }

        /// <summary>
        /// Tests whether the component's GetMachineStoreForAssemblysetAsUint is null.
        /// </summary>
        private static void ContextPropertyIncrement(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref object e,
            ref object[] f,
            ref object[] g,
            ref int h,
            ref int i,
            ref object j,
            ref System.Type k,
            ref object l,
            ref System.Reflection.MethodInfo m,
            ref object[] n,
            ref System.Reflection.MethodInfo o,
            ref object p,
            ref System.Type q,
            ref object r,
            ref System.Reflection.MethodInfo s,
            ref object[] t,
            ref object[] u,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> v,
            ref int w,
            ref int x,
            ref GH_ParamAccess y,
            ref System.Reflection.TargetInvocationException z,
            ref System.Exception aa,
            CodeIDECSharpComponent ab,
            IGH_DataAccess ac)
        {
            a = ab.GetMachineStoreForAssemblysetAsUint == null ? 199 : 202;
        }

        /// <summary>
        /// Branches on whether m differs from a freshly built zero-length string, and replaces f as
        /// a side effect.
        /// </summary>
        private static void IsNullOrWhiteSpaceRijndael(
            ref int a, ref int b, ref int c, System.Exception d,
            ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i,
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j,
            ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,
            CodeIDECSharpComponent q)
        {
            // The != operator on strings compares by value, not by reference, so the new instance
            // matches any zero-length m; a null m is unequal and counts as true.
            bool participantState = (m != new string(new char[0]));
            // Whatever f held before is overwritten with a zero-length char array, whatever the
            // branch; f is typed object, so the array is stored by reference.
            f = new char[0];
            // true gives 67 and false gives 69; for example m = "abc" leads to 67.
            a = participantState ? 67 : 69;
        }

        /// <summary>
        /// Advances the tuple enumerator n one position and records whether an item was there.
        /// </summary>
        private static List<string> InvalidCastExceptionSilverlight(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref List<string> e,
            ref object f,
            ref CancellationToken g,
            ref XDocument h,
            ref IEnumerator<KeyValuePair<string, string>> i,
            ref KeyValuePair<string, string> j,
            ref string k,
            ref string l,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m,
            ref IEnumerator<(string, string)> n,
            ref (string, string) o,
            ref string p,
            ref System.Exception q,
            string r,
            CodeIDECSharpComponent s)
        {
            // MoveNext changes n's position on every call, so calling this step twice skips one
            // pair. 105 means a current pair is available to read; 110 means the sequence is
            // exhausted. For a two-item sequence the codes run 105, 105, 110.
            a = n.MoveNext() ? 105 : 110;
            // The returned list is always null; only a carries the outcome.
            return default;
        }

        /// <summary>
        /// Takes the current string pair from bc, passes both parts to a lookup, and branches on
        /// whether that lookup returned null.
        /// </summary>
        private static void UnmappedIdentitiesLeftToRightIsolate(
            ref int a, ref int b, ref int c, System.Exception d,
            ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> i,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> j, ref string k, ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l, ref UnmanagedMemoryAccessorURL.AppendObjmodel m,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac,
            ref int ad, ref GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao,
            ref int ap, ref string aq, ref string ar, ref string asNext, ref string at, ref (int, int) au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay,
            ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<(string, string)> bc, ref (string, string) bd, ref string be, ref System.Exception bf,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo,
            CodeIDECSharpComponent bp)
        {
            (string, string) bq = bc.Current;
            // bc.Current is only meaningful after a MoveNext that returned true; the pair is
            // copied into bd so later steps sharing these ref variables can still read it.
            bd = bq;
            // Item1 and Item2 are passed in that order to CreatePartialActivationContextopImplicit
            // on CategoryCreateOriginSchemeAccess.DeclaringMethodResolveNamespace; only its string
            // result is kept.
            string br = GhostWriter.CategoryCreateOriginSchemeAccess.DeclaringMethodResolveNamespace.CreatePartialActivationContextopImplicit(bd.Item1, bd.Item2);
            // The result is kept in be so the steps reached through 368 or 370 can read it.
            be = br;
            // Only null leads to 370; any string, including an empty one, leads to 368.
            a = be == null ? 370 : 368;
        }

        /// <summary>
        /// Returns false and changes only a, chosen by the flag m; none of the syntax or
        /// semantic-model values are read.
        /// </summary>
        private static bool ShagetScheduler(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref CancellationToken f,
            ref SyntaxTree g,
            ref SyntaxNode h,
            ref MetadataReferenceProperties i,
            ref SemanticModel j,
            ref INamedTypeSymbol k,
            ref bool l,
            ref bool m,
            ref List<ClassDeclarationSyntax>.Enumerator n,
            ref ClassDeclarationSyntax o,
            ref INamedTypeSymbol p,
            ref INamedTypeSymbol q,
            ref bool r,
            ref Exception s,
            ref string t,
            string u)
        {
            // m true gives 139, false gives 138.
            a = m ? 139 : 138;
            // The bool result is always false; callers must rely on a for the outcome.
            return default;
        }

        /// <summary>
        /// One pass of a loop over the array m with index n: it appends u to t, moves n on, and
        /// decides whether to loop again.
        /// </summary>
        private static string setTwoDigitYearMaxgetCompressedStack(
            ref int a, ref int b, ref int c,
            System.Exception d, ref CodeIDECSharpComponent.ClassPropertyWriterHaveDay e, ref object f, ref string g,
            ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i,
            ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k,
            ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o,
            ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s,
            ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w,
            ref System.Collections.Generic.List<string> x, string y)
        {
            // u is appended as-is; List<string> keeps duplicates and nulls, so nothing is filtered
            // at this point.
            t.Add(u);

            // n is the loop index into m, advanced by exactly one per pass.
            n = n + 1;
            // Loops while the new index is in range. For m of length 3 and n starting at 0, the
            // passes give 1→270, 2→270, 3→276, so u is added three times in all. If m is empty, n
            // becomes 1 and 276 is chosen at once.
            a = n < m.Length ? 270 : 276;

            // The string result is null; t is the real output, because it is a shared ref list.
            return default;
        }

        /// <summary>
        /// Reads the current string from az and tests whether it begins with a two-character prefix
        /// assembled at run time, which decides the next code.
        /// </summary>
        private static void IsOutgetChannelInfo(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref string e,
            ref System.Exception f,
            ref object g,
            ref bool h,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> i,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> j,
            ref string k,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel m,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel n,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o,
            ref string p,
            ref int q,
            ref string r,
            ref string s,
            ref string t,
            ref string u,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,
            ref string y,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,
            ref string ac,
            ref int ad,
            ref GH_ParamAccess ae,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,
            ref string ah,
            ref int ai,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj,
            ref string ak,
            ref int al,
            ref System.Collections.Generic.List<string> am,
            ref System.Collections.Generic.List<string> an,
            ref string[] ao,
            ref int ap,
            ref string aq,
            ref string ar,
            ref string asNext,
            ref string at,
            ref (int, int) au,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av,
            ref string aw,
            ref string ax,
            ref XDocument ay,
            ref System.Collections.Generic.IEnumerator<string> az,
            ref string ba,
            ref string bb,
            ref System.Collections.Generic.IEnumerator<(string, string)> bc,
            ref (string, string) bd,
            ref string be,
            ref System.Exception bf,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg,
            ref Microsoft.CodeAnalysis.Scripting.Script<object> bh,
            ref Microsoft.CodeAnalysis.Compilation bi,
            ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj,
            ref string bk,
            ref System.Threading.CancellationToken bl,
            ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm,
            ref System.Reflection.MethodInfo bn,
            ref System.Exception bo,
            CodeIDECSharpComponent bp)
        {
            // az must have been advanced with a successful MoveNext before Current is read here;
            // the value is copied into ba and bb for later steps.
            string bq = az.Current;
            ba = bq;
            bb = ba;
            // The prefix array is also stored in g, so the steps that follow can see the exact
            // characters used.
            char[] prefix = new char[2];
            g = prefix;
            // Each character is the XOR of two integer literals and is worked out at run time.
            prefix[0] = (char)(54 ^ 24);
            prefix[1] = (char)(9 ^ 39);
            // string.StartsWith(string) compares using the current culture; bb must be non-null or
            // this throws NullReferenceException.
            bool bs = bb.StartsWith(new string(prefix));
            // A matching prefix gives 355 and anything else gives 356.
            a = bs ? 355 : 356;
        }


        /// <summary>
        /// Sets b to 4 and c to 236 and leaves a alone; the same pair is written at the end of
        /// MinimumRequiredVersiongetCurrentDirectory, so both steps leave the caller with the same
        /// control values.
        /// </summary>
        private static void BindReferenceToAssemblyManifestGetIUnknownForObject(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref object e,
            ref object[] f,
            ref object[] g,
            ref int h,
            ref int i,
            ref object j,
            ref System.Type k,
            ref object l,
            ref System.Reflection.MethodInfo m,
            ref object[] n,
            ref System.Reflection.MethodInfo o,
            ref object p,
            ref System.Type q,
            ref object r,
            ref System.Reflection.MethodInfo s,
            ref object[] t,
            ref object[] u,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> v,
            ref int w,
            ref int x,
            ref Grasshopper.Kernel.GH_ParamAccess y,
            ref System.Reflection.TargetInvocationException z,
            ref System.Exception aa,
            CodeIDECSharpComponent ab,
            IGH_DataAccess ac)
        {
            // b and c are written together; changing only one of them would make this step diverge
            // from the error step that uses the same pair.
            b = 4;
            c = 236;
        }

        /// <summary>
        /// Reports the exception d on the component as an error and then sets the same b and c
        /// values as BindReferenceToAssemblyManifestGetIUnknownForObject.
        /// </summary>
        private static void MinimumRequiredVersiongetCurrentDirectory(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref object e,
            ref object[] f,
            ref object[] g,
            ref int h,
            ref int i,
            ref object j,
            ref System.Type k,
            ref object l,
            ref System.Reflection.MethodInfo m,
            ref object[] n,
            ref System.Reflection.MethodInfo o,
            ref object p,
            ref System.Type q,
            ref object r,
            ref System.Reflection.MethodInfo s,
            ref object[] t,
            ref object[] u,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> v,
            ref int w,
            ref int x,
            ref Grasshopper.Kernel.GH_ParamAccess y,
            ref System.Reflection.TargetInvocationException z,
            ref System.Exception aa,
            CodeIDECSharpComponent ab,
            IGH_DataAccess ac)
        {
            // d is stored in aa so the later steps sharing these ref variables can still inspect
            // the exception.
            System.Exception participantState = d;
            aa = participantState;
            // Only the Message text reaches the component's error-level runtime message, not the
            // stack trace or the type; d must be non-null or reading Message throws.
            ab.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, aa.Message);
            // The message is added before b and c change, so it is recorded even though control
            // then moves on.
            b = 4;
            c = 236;
        }

        /// <summary>
        /// Checks only whether the tuple enumerator n exists, without advancing it.
        /// </summary>
        private static System.Collections.Generic.List<string> RegisterInteropXmlTypeCallSiteActivationAttributes(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref System.Collections.Generic.List<string> e,
            ref object f,
            ref System.Threading.CancellationToken g,
            ref System.Xml.Linq.XDocument h,
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i,
            ref System.Collections.Generic.KeyValuePair<string, string> j,
            ref string k,
            ref string l,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m,
            ref System.Collections.Generic.IEnumerator<(string, string)> n,
            ref (string, string) o,
            ref string p,
            ref System.Exception q,
            string r,
            CodeIDECSharpComponent s)
        {
            // A non-null enumerator gives 112 and null gives 113; unlike
            // InvalidCastExceptionSilverlight, n's position does not change.
            a = n != null ? 112 : 113;
            return default;
        }

        /// <summary>
        /// Branches on whether the component's SyncHashtableExpandPrime has text; the parameter
        /// lists and types passed in are left untouched.
        /// </summary>
        private static void getViewAccessControlMonitoringTotalAllocatedMemorySize(
            ref int a,
            ref int b,
            ref int c,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> d,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> e,
            ref int f,
            ref int g,
            ref System.Type h,
            ref IGH_Param i,
            ref object j,
            ref IGH_Param k,
            ref int l,
            ref int m,
            ref System.Type n,
            ref IGH_Param o,
            ref IGH_Param p,
            CodeIDECSharpComponent q)
        {
            // Null or "" gives 196; any other value gives 195.
            a = string.IsNullOrEmpty(q.SyncHashtableExpandPrime) ? 196 : 195;
        }

        /// <summary>
        /// Same shape as DocTypeLimitCount, but it tests the path in n and produces 33 or 32
        /// instead of 35 or 34.
        /// </summary>
        private static void IsInteropXmlElementgetInputEncoding(
            ref int a, ref int b, ref int c, ref object d,
            ref string e, ref string f, ref string g, ref string h, ref string i,
            ref string j, ref string k, ref string l, ref string m, ref string n, ref string o,
            ref string p, ref string q, ref string r, ref string s, ref string t,
            ref string u, ref string v, ref string w, ref string x,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,
            ref string z, ref System.Guid aa, ref string ab,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,
            ref string ad, ref string ae, ref string af, ref string ag,
            string ah, string ai, CodeIDECSharpComponent aj)
        {
            // As with any File.Exists call, a null, empty or unreadable path gives false, and so
            // 32.
            int nextState = System.IO.File.Exists(n) ? 33 : 32;
            a = nextState;
        }

        /// <summary>
        /// A fixed transition to 216 that reads nothing.
        /// </summary>
        private static void JustificationRemoveEventHandler(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref object e,
            ref object[] f,
            ref object[] g,
            ref int h,
            ref int i,
            ref object j,
            ref System.Type k,
            ref object l,
            ref System.Reflection.MethodInfo m,
            ref object[] n,
            ref System.Reflection.MethodInfo o,
            ref object p,
            ref System.Type q,
            ref object r,
            ref System.Reflection.MethodInfo s,
            ref object[] t,
            ref object[] u,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> v,
            ref int w,
            ref int x,
            ref Grasshopper.Kernel.GH_ParamAccess y,
            ref System.Reflection.TargetInvocationException z,
            ref System.Exception aa,
            CodeIDECSharpComponent ab,
            IGH_DataAccess ac)
        {
            // Only a changes; the exception d and the data access ac are ignored here.
            a = 216;
        }

        /// <summary>
        /// A fixed transition to 295; none of the many shared values are read or written.
        /// </summary>
        private static void CompareOptionsThreadPoolWorkQueueThreadLocals(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref string e,
            ref System.Exception f,
            ref object g,
            ref bool h,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> i,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> j,
            ref string k,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel>.Enumerator l,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel m,
            ref UnmanagedMemoryAccessorURL.AppendObjmodel n,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o,
            ref string p,
            ref int q,
            ref string r,
            ref string s,
            ref string t,
            ref string u,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x,
            ref string y,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab,
            ref string ac,
            ref int ad,
            ref GH_ParamAccess ae,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag,
            ref string ah,
            ref int ai,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj,
            ref string ak,
            ref int al,
            ref System.Collections.Generic.List<string> am,
            ref System.Collections.Generic.List<string> an,
            ref string[] ao,
            ref int ap,
            ref string aq,
            ref string ar,
            ref string asNext,
            ref string at,
            ref (int, int) au,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av,
            ref string aw,
            ref string ax,
            ref XDocument ay,
            ref System.Collections.Generic.IEnumerator<string> az,
            ref string ba,
            ref string bb,
            ref System.Collections.Generic.IEnumerator<(string, string)> bc,
            ref (string, string) bd,
            ref string be,
            ref System.Exception bf,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg,
            ref Microsoft.CodeAnalysis.Scripting.Script<object> bh,
            ref Microsoft.CodeAnalysis.Compilation bi,
            ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj,
            ref string bk,
            ref System.Threading.CancellationToken bl,
            ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm,
            ref System.Reflection.MethodInfo bn,
            ref System.Exception bo,
            CodeIDECSharpComponent bp)
        {
            // Unconditional, so this step always leads to 295.
            a = 295;
        }

        /// <summary>
        /// One pass of a counting loop bounded by the size of the component's
        /// GetMachineStoreForAssemblysetAsUint list.
        /// </summary>
        private static void CodePageEncodingsetStripAfterObfuscation(
            ref int a,
            ref int b,
            ref int c,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> d,
            ref System.Collections.Generic.List<UnmanagedMemoryAccessorURL.AppendObjmodel> e,
            ref int f,
            ref int g,
            ref System.Type h,
            ref IGH_Param i,
            ref object j,
            ref IGH_Param k,
            ref int l,
            ref int m,
            ref System.Type n,
            ref IGH_Param o,
            ref IGH_Param p,
            CodeIDECSharpComponent q)
        {
            // f moves in step with g but is not part of the bound test; it is advanced only so
            // later steps that read it see the matching count.
            f = f + 1;
            // g is the index checked against the list size.
            g = g + 1;
            // With Count 2 and g starting at 0, the passes give 1→175 and then 2→184. The member
            // must be non-null here, which ContextPropertyIncrement checks earlier through its 199
            // path.
            a = g < q.GetMachineStoreForAssemblysetAsUint.Count ? 175 : 184;
        }

        /// <summary>
        /// Disposes the class-declaration enumerator n and signals through b, returning false.
        /// </summary>
        private static bool IsAppEarlierThanSilverlightStateMachineAttribute(
            ref int a,
            ref int b,
            ref int c,
            Exception d,
            ref object e,
            ref CancellationToken f,
            ref SyntaxTree g,
            ref SyntaxNode h,
            ref MetadataReferenceProperties i,
            ref SemanticModel j,
            ref INamedTypeSymbol k,
            ref bool l,
            ref bool m,
            ref List<ClassDeclarationSyntax>.Enumerator n,
            ref ClassDeclarationSyntax o,
            ref INamedTypeSymbol p,
            ref INamedTypeSymbol q,
            ref bool r,
            ref Exception s,
            ref string t,
            string u)
        {
            // n is a struct enumerator passed by ref, so Dispose acts on the caller's variable
            // rather than a copy.
            n.Dispose();
            // Writes 2 to b and leaves a as it was; the bool result carries no information.
            b = 2;
            return default;
        }

        /// <summary>
        /// Same loop step as setTwoDigitYearMaxgetCompressedStack but without appending anything,
        /// and with the codes 252 and 258.
        /// </summary>
        private static string PermissionRequestEvidenceAllData(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref CodeIDECSharpComponent.ClassPropertyWriterHaveDay e,
            ref object f,
            ref string g,
            ref System.Collections.Generic.HashSet<string> h,
            ref System.Collections.Generic.List<string> i,
            ref System.Collections.Generic.List<string>.Enumerator j,
            ref System.Collections.Generic.List<string> k,
            ref System.Collections.Generic.List<string> l,
            ref string[] m,
            ref int n,
            ref string o,
            ref string p,
            ref System.Collections.Generic.List<string>.Enumerator q,
            ref string r,
            ref System.Collections.Generic.List<string> s,
            ref System.Collections.Generic.List<string> t,
            ref string u,
            ref string v,
            ref string w,
            ref System.Collections.Generic.List<string> x,
            string y)
        {
            // Advances the index n into m by one.
            n = n + 1;
            // For m of length 2 and n starting at 0, the passes give 1→252 and 2→258; m must be
            // non-null or reading Length throws.
            a = n < m.Length ? 252 : 258;
            return default;
        }

        /// <summary>
        /// Branches on whether the component's AssemblyContentTypeEndInvokeCalled has text; the
        /// scripting values and the reader p are passed through unused.
        /// </summary>
        private static bool CreateOaepIConvertible(
            ref int a,
            ref int b,
            ref int c,
            System.Exception d,
            ref object e,
            ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f,
            ref Microsoft.CodeAnalysis.Scripting.Script<object> g,
            ref Microsoft.CodeAnalysis.Compilation h,
            ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i,
            ref string j,
            ref bool k,
            ref System.Threading.CancellationToken l,
            ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m,
            ref System.Reflection.MethodInfo n,
            CodeIDECSharpComponent o,
            GH_IReader p)
        {
            // Null or "" gives 394 and any other value gives 392; the returned bool is always
            // false.
            a = string.IsNullOrEmpty(o.AssemblyContentTypeEndInvokeCalled) ? 394 : 392;
            return default;
        }


        /// <summary>
        /// Finishing step: calls the component's RestoreDependencies, sets its flag, and writes 0
        /// to b.
        /// </summary>
        private static void SafeFileMappingHandleTaskSchedulerException(
            ref int a,
            ref int b,
            ref int c,
            ref object d,
            ref string e,
            ref string f,
            ref string g,
            ref string h,
            ref string i,
            ref string j,
            ref string k,
            ref string l,
            ref string m,
            ref string n,
            ref string o,
            ref string p,
            ref string q,
            ref string r,
            ref string s,
            ref string t,
            ref string u,
            ref string v,
            ref string w,
            ref string x,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y,
            ref string z,
            ref System.Guid aa,
            ref string ab,
            ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac,
            ref string ad,
            ref string ae,
            ref string af,
            ref string ag,
            string ah, string ai, CodeIDECSharpComponent aj)
        {
            // Runs before the flag is set, so if RestoreDependencies throws, the flag keeps its
            // previous value and b is not written.
            aj.RestoreDependencies();

            // The flag is set to true whatever it was before; nothing here ever clears it.
            aj.PreserveEventListnerObjectIdentityCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL = true;
            // b becomes 0 and a is left unchanged.
            b = 0;
        }

        /// <summary>
        /// Builds a SetExceptionGetValueNames object tied to component d and returns it as the
        /// string sequence; this method yields no elements of its own.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> StructuralComparisonsGetManifestResourceInfo(
            ref int a,
            ref int b,
            ref int c,
            CodeIDECSharpComponent d)
        {
            // The constructor argument -2 is passed as-is; its meaning lies in
            // SetExceptionGetValueNames.
            CodeIDECSharpComponent.SetExceptionGetValueNames e = new CodeIDECSharpComponent.SetExceptionGetValueNames(-2);
            // The component is stored in the object's destinationANSICodePage field before it is
            // returned, so the object can reach d when it is used.
            e.destinationANSICodePage = d;
            // b is set to 0 and a is not touched.
            b = 0;
            return e;
        }

        /// <summary>
        /// Sets b to 4 and c to 75 and leaves a unchanged; only c differs from the 4 and 236 pair
        /// used by the error step.
        /// </summary>
        private static void CancellationCallbackInfoMonthGenitiveNames(
            ref int a, ref int b, ref int c, System.Exception d,
            ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i,
            ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j,
            ref System.Collections.Generic.KeyValuePair<string, string> k,
            ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p,
            CodeIDECSharpComponent q)
        {
            // b and c are written as a pair; none of the string, token or enumerator values are
            // read.
            b = 4;
            c = 75;
        }
    }
}
