/*
 * Small static steps for the C# script component, each working on the caller's locals through ref
 * parameters and signalling what comes next by writing numbers into the first three int
 * parameters. Between them they check the script file and folder, move data between Grasshopper
 * parameters, join text lines, dispose enumerators and raise error messages. Most branching steps
 * turn one test into one of two numbers with (condition ? 1 : 0) * step + base, so true gives base
 * plus step and false gives base. Because the locals are passed by ref, a value one step stores is
 * the value the next step reads.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using System.Linq;
using System.IO;
using GhostWriter.Properties;
using System.Collections.Frozen;
using System.Reflection;
using Rhino.Geometry;


namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ignores every input and only writes codes: b becomes 5 and c becomes 137, and the false
        /// return carries no result. Nothing in the ref locals is changed, so anything gathered
        /// before this step stays as it was for whatever acts on b and c.
        /// </summary>
        private static bool FlushFinalBlockSetCachePath(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            b = 5;
            c = 137;
            return false;
        }

        /// <summary>
        /// Turns the script-folder check into the next number in a: when ScriptFolderPathExist
        /// returns true, a is 1 * 1 + 407 = 408, and when it returns false, a is 407. b and c are
        /// left untouched, and the bool return is always false.
        /// </summary>
        private static bool TypeDelegatorParsedMonthName(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            a = (m.ScriptFolderPathExist() ? 1 : 0)*1+407;
            return false;
        }

        /// <summary>
        /// Writes one output value to Grasshopper and moves a on to 201 whatever was written.
        /// </summary>
        private static void setEnvoySinksCloseNamespace(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            // x is used both as the output parameter index and as the index into f, so f must hold
            // at least x + 1 entries, or the array access throws before SetData runs. For example,
            // x = 2 sends f[2] to the third output.
            ac.SetData(x, f[x]);
            a = 201;
        }

        /// <summary>
        /// Does nothing but set a to 259 and return null through default. The string return is not
        /// a result here: b is left as it was, so nothing marks this as a finished value.
        /// </summary>
        private static string NotAPortableExecutableImageAttributeTargets(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.DateTimeFormatInfoScannergetCatchType e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            a = 259;
            return default;
        }

        /// <summary>
        /// Releases the object held in r and sets b to 3, so r must already refer to a live object
        /// when this runs. The other ref locals, including the XML nodes and attributes, are left
        /// unchanged.
        /// </summary>
        private static void EastAsianLunisolarCalendarsetLongTimePattern(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref System.Xml.XmlAttribute p, ref XmlNode q, ref System.IDisposable r, ref XmlElement s, ref System.Xml.XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            r.Dispose();
            b = 3;
        }

        /// <summary>
        /// Chooses between two numbers from whether the XML node in q is present. q not null gives
        /// 0 * 3 + 458 = 458; a null q gives 1 * 3 + 458 = 461. No other local is touched, and
        /// nothing about the node beyond its presence is read.
        /// </summary>
        private static void CheckSumAlgorithmIdApplyToMembers(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref System.Xml.XmlAttribute p, ref XmlNode q, ref System.IDisposable r, ref XmlElement s, ref System.Xml.XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            a = (q != null ? 0 : 1)*3+458;
        }

        /// <summary>
        /// Advances the list enumerator j and turns the outcome into a. A further item gives 1 *
        /// -16 + 265 = 249; running off the end gives 265. Because j is passed by ref, the moved
        /// enumerator is the one the caller keeps.
        /// </summary>
        private static string LogAlwaysIsWriterLockHeld(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.DateTimeFormatInfoScannergetCatchType e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            a = (j.MoveNext() ? 1 : 0)*-16+265;
            return default;
        }

        private static void SafeProcessHandleGCInduced(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            ab.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, ab.IdentityReferenceCollectionSEPHourSuff);
            b = 6;
            c = 209;
        }

        /// <summary>
        /// Sets only the codes b = 5 and c = 77. None of the key/value enumerator, string or
        /// interpolation-handler locals is read or changed.
        /// </summary>
        private static void ParentLease(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            b = 5;
            c = 77;
        }

        /// <summary>
        /// Picks the next number in a from the access kind of parameter j[ad], and stores that
        /// access kind in ae for later steps.
        /// </summary>
        private static void GenericOpcode(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            Grasshopper.Kernel.GH_ParamAccess pAccess = j[ad].Access;
            ae = pAccess;
            int paramAccess = (int)ae;
            // For values 0 to 2 the second term is zero, so a is the access value plus 384: item 0
            // gives 384, list 1 gives 385, tree 2 gives 386. Any value above 2 gives 3 + 384 =
            // 387. A negative value becomes a large number when cast to uint, so it also counts as
            // above 2 and lands on 387.
            a = paramAccess - (paramAccess - 3)*((uint)paramAccess > 2u ? 1 : 0)+384;
        }

        /// <summary>
        /// Sets the ref flag l to true, then writes b = 5 and c = 419. The true value reaches the
        /// caller through l, not through the return, which is false.
        /// </summary>
        private static bool DelegateWriteThrough(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            bool flag9 = true;
            l = flag9;
            b = 5;
            c = 419;
            return false;
        }

        /// <summary>
        /// Sets b to 0 and returns false. None of the other arguments, including the preview data,
        /// is read.
        /// </summary>
        private static bool NoBufferingHaveMinute(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            b = 0;
            return false;
        }

        /// <summary>
        /// Calls SourceNameRemoveMethod on the script text g and folds its bool result into a: true
        /// gives 427, false gives 426. The method's out value is written straight into the ref
        /// local h, so h changes in either case.
        /// </summary>
        private static void FieldMetadataInstance(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref Exception j, CodeIDECSharpComponent k)
        {
            a = (k.SourceNameRemoveMethod(g, out h) ? 1 : 0)*1+426;
        }

        private static bool BadSignaturesetIgnoreCase(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            a = (File.Exists(o.UCOMIMonikerMetadataImport) ? 0 : 1)*1+391;
            return false;
        }

        /// <summary>
        /// Reads the script folder path from the component and returns it, setting b to 0 to mark
        /// that a value was produced. The path is returned exactly as GetScriptFolderPath gives it.
        /// </summary>
        private static string EventCommandEventArgsSoapNonNegativeInteger(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            string scriptFolderPath = e.GetScriptFolderPath();
            b = 0;
            return scriptFolderPath;
        }

        /// <summary>
        /// Tests whether the parameter at index al in getHasFlushedFinalBlockViewAcl is an output.
        /// An output gives 334; an input gives 335. al must be a valid index, or the list access
        /// throws.
        /// </summary>
        private static void InstantiationArgsMax(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = (bp.getHasFlushedFinalBlockViewAcl[al].IsOutput ? 0 : 1)*1+334;
        }

        /// <summary>
        /// Loop test over the parameter list j: while ad is below j.Count, a becomes 1 * -7 + 329 =
        /// 322; once ad reaches the count, a becomes 329. With three parameters, ad = 2 gives 322
        /// and ad = 3 gives 329, which ends the pass. An empty list goes straight to 329.
        /// </summary>
        private static void COMServerFlagsGenericPar(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            a = (ad < j.Count ? 1 : 0)*-7+329;
        }

        /// <summary>
        /// Writes only the codes b = 5 and c = 473. All of the XML-related locals are left as they
        /// were.
        /// </summary>
        private static void getNewEnumSafeHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j, ref XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n, ref XmlNode o, ref System.Xml.XmlAttribute p, ref XmlNode q, ref System.IDisposable r, ref XmlElement s, ref System.Xml.XmlAttribute t, ref XmlElement u, ref XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            b = 5;
            c = 473;
        }

        private static bool CursorLeftFromMilliseconds(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f, ref Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            a = (string.IsNullOrEmpty(o.UCOMIMonikerMetadataImport) ? 1 : 0)*2+390;
            return false;
        }

        /// <summary>
        /// Reads the TemporaryCrossAppDomainMap flag of the component and sets a to 213 when it is
        /// true or 212 when it is false. The bounding box and the script-base arguments are not
        /// read.
        /// </summary>
        private static bool FromUnixTimeMillisecondsLocalPath(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref BoundingBox e, CodeIDECSharpComponent f)
        {
            a = (f.TemporaryCrossAppDomainMap ? 1 : 0)*1+212;
            return false;
        }

        /// <summary>
        /// Returns whatever bool is stored in r and sets b to 0, so the final answer of this
        /// Roslyn-related flow is the value earlier steps left in r.
        /// </summary>
        private static bool LastIndexOfMemberPrimitiveUnTyped(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            bool flag15 = r;
            b = 0;
            return flag15;
        }

        private static string getSecurityInfrastructureImpersonate(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.DateTimeFormatInfoScannergetCatchType e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // The current lines in l are joined with the platform newline into one string and
            // added to i as a single entry. If l is empty, an empty string is added.
            i.Add((string.Join(Environment.NewLine, l)));
            a = (j.MoveNext() ? 1 : 0)*-16+265;
            return default;
        }

        /// <summary>
        /// Compares the stored text in CMSASSEMBLYREFERENCEFLAGISPLATFORMInProcessHandler with h by
        /// value. Equal text gives 52, different text gives 53. A null on one side counts as
        /// different, and two nulls count as equal.
        /// </summary>
        private static void getParamNameTokenBasedSetEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q)
        {
            a = (q.CMSASSEMBLYREFERENCEFLAGISPLATFORMInProcessHandler == h ? 0 : 1)*1+52;
        }

        /// <summary>
        /// Joins the collected lines in x with the platform newline and returns the joined text,
        /// setting b to 0. An empty x returns an empty string.
        /// </summary>
        private static string LastNodeTypeCUSTOM(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.DateTimeFormatInfoScannergetCatchType e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            string result = (string.Join(Environment.NewLine, x));
            b = 0;
            return result;
        }

        /// <summary>
        /// Disposes the string enumerator i and sets b to 3, so i must not be null when this runs.
        /// The bool return is always false and carries no result.
        /// </summary>
        private static bool AddAssemblyEvidenceLdsfld(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.DXNDSgetCurrent.CountdownEventHResult h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            i.Dispose();
            b = 3;
            return false;
        }

        /// <summary>
        /// Records e as the current error text, clears two stored references, calls
        /// AddChannelUseDefaultKeyContainer, and then shows e on the component as an error. The
        /// order matters: the fields are cleared before that call runs, so it sees the cleared
        /// state.
        /// </summary>
        private static void IsNumberByteTokens(ref int a, ref int b, ref int c, CodeIDECSharpComponent d, string e)
        {
            d.IdentityReferenceCollectionSEPHourSuff = e;
            d.GroupsSymLanguageVendor = null;
            d.MarkLabelGetDecoder = null;
            d.AddChannelUseDefaultKeyContainer();
            d.AddRuntimeMessage(Grasshopper.Kernel.GH_RuntimeMessageLevel.Error, e);
            b = 0;
        }

        private static void FixupDataNamedPermissionSets(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> i, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD> j, ref string k, ref System.Collections.Generic.List<GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD>.Enumerator l, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD m, ref GhostWriter.Properties.getIsDiscretionaryAclCanonicalManageVolume.getActivityOptionsEndDTD n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref List<string> am, ref List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref XDocument ay, ref IEnumerator<string> az, ref string ba, ref string bb, ref IEnumerator<ValueTuple<string, string>> bc, ref ValueTuple<string, string> bd, ref string be, ref Exception bf, ref ScriptOptions bg, ref Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref MethodInfo bn, ref Exception bo, CodeIDECSharpComponent bp)
        {
            bc.Dispose();
            b = 4;
        }
    }
}
