/*
 * Holds static step routines for the C# script component. Each routine does one small action and
 * reports back through shared by-reference variables. Every routine gets the caller's working
 * values as ref parameters, plus in most cases the component instance. It changes only the few
 * values it needs and writes integer codes into a, b or c so the caller can pick what runs next.
 * Several routines derive the next code from a test, as flag times a step plus a base, so a true
 * and a false outcome land on nearby codes. State lives in the caller's variables, so the same ref
 * locations must be passed to every routine for a sequence of steps to see each other's results.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Grasshopper;
using Grasshopper.Kernel;
using Rhino.Geometry;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Releases the list enumerator held in ak, sets b to 3 and returns null. No other ref
        /// value is touched, so whatever the caller keeps in them survives the call unchanged.
        /// </summary>
        static string StelemNativeMethods(ref int a, ref int b, ref int c, System.Exception d, ref guidAtRequired e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> m, ref System.Collections.Generic.List<string>.Enumerator p, ref System.Collections.Generic.List<string> r, ref System.Collections.Generic.List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref System.Collections.Generic.List<string>.Enumerator ak, ref string al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string ao, ref string ap, ref string aq, ref System.Collections.Generic.List<string> ar, string @as)
        {
            // ak is a struct enumerator passed by ref, so this disposes the caller's own variable
            // rather than a local copy of it.
            ak.Dispose();
            b = 3;
            System.String bg = default;
            return bg;
        }
        /// <summary>
        /// Only writes 4 into b and returns a null list. Every other argument, including the
        /// component in am, is left as it was, so a caller that uses the return value must cope
        /// with null.
        /// </summary>
        static System.Collections.Generic.List<string> GetDynamicPartitionsCharUnknownHigh(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref IEnumerator<(string, string)> x, ref (string, string) y, ref string aj, ref Exception ak, string al, CodeIDECSharpComponent am)
        {
  {
      b = 4;
      List<string> bg = default;
              return bg;
  }
        }
        /// <summary>
        /// Writes 4 into b and 387 into c and does nothing else. The value in a stays whatever the
        /// caller last stored there, so this pair of codes is the only effect the caller can
        /// observe.
        /// </summary>
        static void HostProtectionAttributesetActivationArguments(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj)
        {
            b = 4;
            c = 387;
        }
    /// <summary>
    /// Reports the exception passed in d as an error on component av, using the exception's Message
    /// as the visible text. It then stores 6 in b and 222 in c. The exception is also copied into
    /// au, so later steps can reach it through that ref slot.
    /// </summary>
    static void GetPrimaryAndSecondaryGetDeclaredMethods(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] x, ref System.Reflection.MethodInfo y, ref object aj, ref Type ak, ref object al, ref System.Reflection.MethodInfo am, ref object[] an, ref object[] ao, ref List<ParamInfo> ap, ref int aq, ref int ar, ref GH_ParamAccess @as, ref System.Reflection.TargetInvocationException at, ref Exception au, CodeIDECSharpComponent av, Grasshopper.Kernel.IGH_DataAccess aw)   {
    // d must not be null here: its Message is read with no check, so a null exception would throw
    // NullReferenceException instead of posting the error.
    Exception bj = d;
    au = bj;
    av.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, au.Message);
              b = 6;
              c = 222;

   }
        /// <summary>
        /// Picks the next step code from the access mode of the parameter at index ak in m. Item
        /// access yields 322, and any other mode, such as list or tree, yields 323. ak must be a
        /// valid index into m, or the list indexer throws ArgumentOutOfRangeException.
        /// </summary>
        static void IsTypeVisibleFromComGetModule(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj)
        {
            int cl;
            if (m[ak].Access == GH_ParamAccess.item)
            {
                cl = 0;
            }
            else
            {
                cl = 1;
            }
            // 7 * 46 is 322, so the result is 322 + cl. For example, a list parameter sets cl to 1
            // and a becomes 323.
            int ck = cl * 1 + 7 * 46;
              a = ck;
        }
        /// <summary>
        /// Chooses a from the component's LocalDataStoreElementsetRestrictedMemberAccess flag: true
        /// gives 234 and false gives 233. The return value is always false, and b, c and d are left
        /// untouched, so the caller must read a rather than the return to learn the outcome.
        /// </summary>
        static System.Boolean SafeWaitHandleIncreaseQuotaForApplication(ref Int32 a, ref Int32 b, ref Int32 c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // The conditional maps true to 1 and false to 0, so adding 233 produces the two
            // adjacent codes.
            Int32 g = ((e.LocalDataStoreElementsetRestrictedMemberAccess) ? 1 : 0) * 1 + 233;
          a = g;
            System.Boolean i = default;
            return i;
        }
        /// <summary>
        /// Sets b to 0 and nothing else, leaving a, c and d as the caller had them.
        /// </summary>
        static void StrongNameKeyPairCheckAccessOnOverride(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d, CodeIDECSharpComponent e)
        {
            b = 0;
        }
        /// <summary>
        /// Serializes the component by passing writer f to the base class Write through
        /// WriteThroughBase, then sets b to 0. It returns the base result unchanged, so a false
        /// from the base reaches the caller as false.
        /// </summary>
        static System.Boolean AttribsIterableToEnumerableAdapter(ref Int32 a, ref Int32 b, ref Int32 c, ref Object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            System.Boolean g = e.WriteThroughBase(f);
          b = 0;
            return g;
        }
        /// <summary>
        /// Instance wrapper around base.Write. The static routines cannot use the base keyword, so
        /// this private method is their route to the inherited implementation rather than to any
        /// override declared in this class.
        /// </summary>
        private System.Boolean WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Tests whether the string in an is empty, storing 35 in a when it is and 33 when it is
        /// not. A null an counts as not empty, because string equality with a null operand only
        /// matches another null. As a side effect, d is set to the empty character array used for
        /// the comparison.
        /// </summary>
        static void TraceOperationEndgetTypeContainingContracts(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref string aq, ref string ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref string au, ref System.Guid av, ref string aw, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ax, ref string ay, ref string az, ref string ba, string bb, string bc, CodeIDECSharpComponent bd)
        {
            System.String bg = an;
            System.Char[] bh = [];
            System.Object be = bh;
            d = be;

            // The flag is multiplied by 2 and added to 11 * 3: an empty an gives 1 * 2 + 33 = 35,
            // and anything else gives 0 + 33 = 33.
            int bf = (bg == new System.String(bh) ? 1 : 0) * 2 + 11 * 3;
              a = bf;
        }
        /// <summary>
        /// Removes the last two characters of r, clears aj to an empty string, sets ak to 0 and
        /// sets a to 333. g receives the empty character array used to build that empty string.
        /// </summary>
        static void MapViewToReadOnlyCollectionAdapterIRemotingFormatter(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj)
        {
            // r must hold at least two characters, because a length of 0 or 1 makes the Substring
            // length negative and throws ArgumentOutOfRangeException. For example, "a, b, "
            // becomes "a, b".
            string ck = r.Substring(0, r.Length - 2);
              r = ck;
            char[] co = [];
            var cl = co;
            g = cl;
            string cm = new string(co);
            aj = cm;
            var cn = 0;
            ak = cn;
      a = 333;
        }

        /// <summary>
        /// Only stores 82 in a. All other arguments, including the enumerator in p and the
        /// component in ak, are left untouched.
        /// </summary>
        static void MVarCausalitySource(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken m, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> p, ref System.Collections.Generic.KeyValuePair<string, string> r, ref string s, ref string t, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, CodeIDECSharpComponent ak)
			{
      a = 82;
		}

        /// <summary>
        /// Disposes the key/value enumerator in p through a local alias and sets b to 3. p itself
        /// is not cleared, so later steps that read p still see the disposed enumerator.
        /// </summary>
        static void CompletingsetContextAttributes(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken m, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> p, ref System.Collections.Generic.KeyValuePair<string, string> r, ref string s, ref string t, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, CodeIDECSharpComponent ak)
        {
            IEnumerator<KeyValuePair<string, string>> bj = p;
            // The call has no null check, so a null p throws NullReferenceException here.
            bj.Dispose();
            b = 3;
        }
        /// <summary>
        /// Returns the list held in e as the same instance, not a copy, so changes made through
        /// either reference are shared. It also sets b to 0.
        /// </summary>
        static List<string> ProjectiongetIsAnonymous(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> m, ref KeyValuePair<string, string> p, ref string r, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref IEnumerator<(string, string)> x, ref (string, string) y, ref string aj, ref Exception ak, string al, CodeIDECSharpComponent am)
        {
            List<string> an = e;
            b = 0;
            return an;
}

        /// <summary>
        /// Forwards the preview arguments f to the script object's DrawViewportMeshes, then sets b
        /// to 0 and returns true whatever the drawing did. d must refer to a script instance, or
        /// the call throws NullReferenceException.
        /// </summary>
        static System.Boolean IATimeZoneInfoOptions(ref Int32 a, ref Int32 b, ref Int32 c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            d.DrawViewportMeshes(f);
            System.Boolean g = true;
            b = 0;
            return g;
        }
        /// <summary>
        /// Checks whether the tuple enumerator x exists: a non-null x gives 127 and a null x gives
        /// 128. The method returns a null list and changes nothing but a, so the branch taken is
        /// conveyed only through that code.
        /// </summary>
        static System.Collections.Generic.List<string> MakeReadOnlyUnmanagedCode(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> m, ref System.Collections.Generic.KeyValuePair<string, string> p, ref string r, ref string s, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler t, ref System.Collections.Generic.IEnumerator<(string, string)> x, ref (string, string) y, ref string aj, ref System.Exception ak, string al, CodeIDECSharpComponent am)
        {
            int ap;

            if (x != null)
            {
                ap = 0;
            }
            else
            {
                ap = 1;
            }

            // For example, a null x sets ap to 1, and 1 * 1 + 127 gives 128.
            int an = ap * 1 + 127;
            a = an;
            System.Collections.Generic.List<string> ao = default;

              return ao;
        }
        /// <summary>
        /// Follows the same shape as the routine that disposes ak, but disposes the list enumerator
        /// in p instead. It then sets b to 3 and returns null.
        /// </summary>
        static string ConstructorBuilderSettings(ref int a, ref int b, ref int c, System.Exception d, ref guidAtRequired e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> m, ref System.Collections.Generic.List<string>.Enumerator p, ref System.Collections.Generic.List<string> r, ref System.Collections.Generic.List<string> s, ref string[] t, ref int x, ref string y, ref string aj, ref System.Collections.Generic.List<string>.Enumerator ak, ref string al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string ao, ref string ap, ref string aq, ref System.Collections.Generic.List<string> ar, string @as)
        {
            // p is a struct enumerator passed by ref, so the caller's own variable is the one
            // disposed.
            p.Dispose();
            b = 3;
            System.String bg = default;
            return bg;
        }
    /// <summary>
    /// Prepares a text-splitting pass. It gives bg and bh fresh empty lists, splits the string in e
    /// into pieces stored in bi, sets bj to 0 and sets a to 360. e must not be null, or Split
    /// throws NullReferenceException.
    /// </summary>
    static void IdentityHolderExactSpelling(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<ParamInfo> m, ref List<ParamInfo> p, ref string r, ref List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref List<string> bg, ref List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref IEnumerator<string> bt, ref string bu, ref string bv, ref IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj)
    {
          // Both lists are replaced rather than cleared, so any list the caller held in bg or bh
          // before this call is left unmodified.
          bg = new List<string>();
          bh = new List<string>();
          var cp = e;
          // Two-element separator array: the first slot receives a two-character separator and the
          // second a one-character separator, both built from constant character codes.
          var cq = new string[2];
          var cr = cq;
          var cs = 0;
          char[] ct = [(char)(187 ^ 182), (char)(120 ^ 114)];
          object cm = ct;
          g = cm;
          // Split works from the start of the text and, where both separators match at the same
          // position, uses the one listed first. The two-character separator is placed first here,
          // so it wins over the single character.
          cr[cs] = new string(ct);
          string[] cu = cq;
          var cv = 1;
          char[] cw = [(char)(30 ^ 20)];
          cm = cw;
          g = cm;
          cu[cv] = new string(cw);
          // StringSplitOptions.None keeps empty entries, so adjacent separators or a separator at
          // either end produce empty strings in bi. Text with no separator gives a one-element
          // array holding the whole string.
          string[] cn = cp.Split(cq, System.StringSplitOptions.None);
          bi = cn;
          var co = 0;
          bj = co;
          a = 360;
      }
      /// <summary>
      /// Posts an error on component av whose text is read from its
      /// DefaultInvariantsetSecurityInfrastructure member, then sets b to 0.
      /// </summary>
      static void AbsgetIsHeld(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int m, ref object p, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] x, ref System.Reflection.MethodInfo y, ref object aj, ref System.Type ak, ref object al, ref System.Reflection.MethodInfo am, ref object[] an, ref object[] ao, ref System.Collections.Generic.List<ParamInfo> ap, ref int aq, ref int ar, ref Grasshopper.Kernel.GH_ParamAccess @as, ref System.Reflection.TargetInvocationException at, ref System.Exception au, CodeIDECSharpComponent av, Grasshopper.Kernel.IGH_DataAccess aw)
        {
            av.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, av.DefaultInvariantsetSecurityInfrastructure);
            b = 0;
        }
        /// <summary>
        /// Sets b to 3. a - a is 0 for every int value, even when unchecked arithmetic wraps, so b
        /// always ends at 3 and a itself is not changed.
        /// </summary>
        static void ExportModify(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj)
        {
            b = a - a + 3;
        }
    /// <summary>
    /// Always returns false and sets b to 0 through the same a - a step. Every other argument is
    /// left as passed in.
    /// </summary>
    static System.Boolean BaseTypeDateMapping(ref Int32 a, ref Int32 b, ref Int32 c, System.Exception d, ref String e, ref Object f, ref HashSet<String> g, ref AreAccessRulesCanonicalActivatorLevel.GetTypeAndMethodNameFromSoapActionsetDecoderFallback i, ref IEnumerator<String> m, ref String p, ref String r, ref Boolean s, CodeIDECSharpComponent t)
    {
            Boolean x = false;
      b = a - a;
            return x;
    }
        /// <summary>
        /// Calls addContractFailedTransformNames on component r with the string in g and stores its
        /// out value in i. A true result gives a = 440, and false gives 439. An out argument is
        /// always assigned by the callee, so i is overwritten even when the call returns false.
        /// </summary>
        static void FormatBadDateTimeCalendaropEquality(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string m, ref Exception p, CodeIDECSharpComponent r)
        {
            // For example, a true result turns into 1, and 1 * 1 + 439 is 440.
            int s = (r.addContractFailedTransformNames(g, out i) ? 1 : 0) * 1 + 439;
          a = s;
        }

        /// <summary>
        /// Checks whether a file exists at the path in t: an existing file gives 28 and a missing
        /// one 27, since 11 * 2 + 5 is 27. File.Exists returns false rather than throwing for a
        /// null, empty or invalid path, and also for a directory, so those cases all yield 27.
        /// </summary>
        static void HashValueEnumerablePartitionerOptions(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string m, ref string p, ref string r, ref string s, ref string t, ref string x, ref string y, ref string aj, ref string ak, ref string al, ref string am, ref string an, ref string ao, ref string ap, ref string aq, ref string ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref string au, ref System.Guid av, ref string aw, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ax, ref string ay, ref string az, ref string ba, string bb, string bc, CodeIDECSharpComponent bd)
        {
            int be = (System.IO.File.Exists(t) ? 1 : 0) * 1 + 11 * 2 + 5;
              a = be;
        }
     /// <summary>
     /// Checks the path in bv: an existing file gives 368 and a missing one 370, because the flag
     /// is doubled. Unlike the routine that tests t, the flag here is set by the missing case. A
     /// null or empty bv counts as missing and leads to 370.
     /// </summary>
     static void statesetLicenseFile(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj)
        {
            int cl;

            if (System.IO.File.Exists(bv))
            {
                cl = 0;
            }
            else
            {
                cl = 1;
            }

            // For example, a path that does not exist sets cl to 1, and 1 * 2 + 368 is 370.
            int ck = cl * 2 + 368;
              a = ck;
        }
     static void tpHostedPrimitiveValue(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<ParamInfo> m, ref System.Collections.Generic.List<ParamInfo> p, ref string r, ref System.Collections.Generic.List<ParamInfo>.Enumerator s, ref ParamInfo t, ref ParamInfo x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string aj, ref int ak, ref string al, ref string am, ref string an, ref string ao, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ap, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aq, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ar, ref string @as, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler at, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref int ax, ref Grasshopper.Kernel.GH_ParamAccess ay, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler az, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ba, ref string bb, ref int bc, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bd, ref string be, ref int bf, ref System.Collections.Generic.List<string> bg, ref System.Collections.Generic.List<string> bh, ref string[] bi, ref int bj, ref string bk, ref string bl, ref string bm, ref string bn, ref (int, int) bo, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler bp, ref string bq, ref string br, ref System.Xml.Linq.XDocument bs, ref System.Collections.Generic.IEnumerator<string> bt, ref string bu, ref string bv, ref System.Collections.Generic.IEnumerator<(string, string)> bw, ref (string, string) bx, ref string by, ref System.Exception bz, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions ca, ref Microsoft.CodeAnalysis.Scripting.Script<object> cb, ref Microsoft.CodeAnalysis.Compilation cc, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> cd, ref string ce, ref System.Threading.CancellationToken cf, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> cg, ref System.Reflection.MethodInfo ch, ref System.Exception ci, CodeIDECSharpComponent cj)
        {
            // bv is passed to Add with no check of its own, so a null or repeated value reaches
            // the component's CSlocalsBackgroundRed collection exactly as given.
            cj.CSlocalsBackgroundRed.Add(bv);
            // The code 371 is written only after the add returns, so an exception thrown by Add
            // leaves a holding the caller's previous value.
            a = 371;
        }

    }
}
