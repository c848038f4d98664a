/*
 * Each static method here carries out one step of longer routines of the CodeIDECSharpComponent
 * class, which work with Roslyn scripting, XML, reflection and Grasshopper data access. Every
 * local of a routine is passed by ref, and the component instance is passed as a plain argument,
 * so all steps read and update the same state. Most steps end by writing the number of the next
 * step into a. Where there is a branch, that number is computed as (condition ? 1 : 0) times an
 * offset plus a base, so a true condition moves a by the offset. Some steps write b and c instead
 * of a, and several return a default value that carries no data. Steps assume enumerators, indices
 * and lists were already set by earlier steps, so they only work in the order the step numbers
 * give.
 */
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Rhino;
using Rhino.Geometry;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Disposes the list enumerator m once its loop is done, so it must not be used again after
        /// this step. The step then sets b to 3 and leaves a untouched, so the caller decides what
        /// happens next from b rather than from a next-step number.
        /// </summary>
        private static void TYPEFLAGFCONTROLRemotingProfilerEvent(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Value)> @as, ref (string Name, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            m.Dispose();
            b = 3;
        }
        /// <summary>
        /// Reports an error on the component ac, using the text held in its
        /// ConsoleCancelEventArgsAsyncRenewal member as the message. Grasshopper shows this message
        /// on the component. The step then sets b to 6 and c to 236 instead of choosing a next step
        /// through a, and the caller acts on that pair.
        /// </summary>
        private static void IsLiteralData(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.ConsoleCancelEventArgsAsyncRenewal);
            b = 6;
            c = 236;
        }
        /// <summary>
        /// Decides whether the (Name, Value) enumerator n still has to be created. If n is null, a
        /// becomes 1 + 112 = 113. If n already exists, a stays at 112. The return value is always
        /// null; only the writes to the ref parameters carry information to the caller.
        /// </summary>
        private static List<string> LocalSiteStringWriter(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Name, string Value)> n, ref (string Name, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = ((n == null ? 1 : 0) * 1) + 112;
            return default(List<string>);
        }
        /// <summary>
        /// Loop test over the string array af with index ag. While ag is below af.Length, a becomes
        /// -7 + 345 = 338, the step that handles element ag. Once ag reaches the end, a becomes
        /// 345, which leaves the loop. An empty array goes straight to 345. The test needs af to be
        /// non-null, or it throws.
        /// </summary>
        private static void getEffectiveKeySizeSunday(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Value)> @as, ref (string Name, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            a = ((ag < af.Length ? 1 : 0) * -7) + 345;
        }
        /// <summary>
        /// Stores the file path of the assembly that defines Rhino.Geometry.Curve, which is
        /// RhinoCommon, into n. Assembly.Location is an empty string for an assembly loaded from
        /// memory, so later steps that use n as a path must allow for that. The next step is always
        /// 65.
        /// </summary>
        private static void RegistrySecurityJAPANESELUNISOLAR(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            n = typeof(Rhino.Geometry.Curve).Assembly.Location;
            a = 65;
        }
        /// <summary>
        /// Builds the output line list y in a fixed order: every entry of the set i, then one empty
        /// string, then every entry of u. For example, i = {"x"} and u = {"y"} give ["x", "", "y"],
        /// so the empty string shows up as a blank line between the two groups. A HashSet does not
        /// guarantee the order of its entries. The branch test gives 278 when j has items and (0 -
        /// 1) * -1 + 278 = 279 when j is empty. The return value is always null.
        /// </summary>
        private static string OemPlusgetCommand(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            y = new List<string>();
            y.AddRange(i);
            f = new char[0];
            y.Add(string.Empty);
            y.AddRange(u);
            a = (((j.Count > 0 ? 1 : 0) - 1) * -1 * 1) + 278;
            return default(string);
        }
        /// <summary>
        /// Loop test on index aa over the list k. While aa &lt; k.Count, a becomes -2 + 329 = 327,
        /// the body of the loop. When aa reaches k.Count, a becomes 329, which leaves the loop.
        /// This step does not advance aa, so another step has to increment it, or the loop never
        /// ends.
        /// </summary>
        private static void AutoDispatchMessageDictionaryEnumerator(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Value)> @as, ref (string Name, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            a = ((aa < k.Count ? 1 : 0) * -2) + 329;
        }
        /// <summary>
        /// Calls MoveNext on n, which moves the enumerator forward one item as a side effect, so
        /// this step must run exactly once per item. If an item is available, a becomes -5 + 110 =
        /// 105 and that step reads n.Current. Once n is exhausted, a becomes 110. The return value
        /// is always null.
        /// </summary>
        private static List<string> IdentificationMetadata(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken h, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Name, string Value)> n, ref (string Name, string Value) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = ((n.MoveNext() ? 1 : 0) * -5) + 110;
            return default(List<string>);
        }
        /// <summary>
        /// Disposes the enumerator o over the class declarations once their loop is finished, then
        /// sets b to 3 so the caller acts on b. The bool it returns is always false and does not
        /// carry a result.
        /// </summary>
        private static bool CannotUnloadAppDomainExceptionOverflow(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree h, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            o.Dispose();
            b = 3;
            return default(bool);
        }
        /// <summary>
        /// Writes the value stored at f[y] to output parameter y of the component as a list. The
        /// value is cast to IEnumerable, so a non-null value that is not enumerable throws
        /// InvalidCastException at this point. y is used both as the index into f and as the output
        /// index, so the two must stay aligned. The next step is always 228.
        /// </summary>
        private static void WindowClassEntryFieldIdSignatureHelper(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            ad.SetDataList(y, (System.Collections.IEnumerable)f[y]);
            a = 228;
        }
        /// <summary>
        /// Increments ac before the comparison, so the counter moves to the next item before it is
        /// tested. For example, with ac = 1 and a Count of 3, ac becomes 2, 2 &lt; 3 is true, and a
        /// becomes -5 + 335 = 330. With ac = 2 and a Count of 3, ac becomes 3 and a becomes 335,
        /// which ends the loop.
        /// </summary>
        private static void GetXsdTypeGenericAce(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Value)> @as, ref (string Name, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            a = ((++ac < be.getReferencedAssemblyLastEvent.Count ? 1 : 0) * -5) + 335;
        }
        /// <summary>
        /// Sets b to 0 and leaves a unchanged. The caller reads b to decide how to continue.
        /// </summary>
        private static void GetTypeLibNameSecuritySkipVerification(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            b = 0;
        }
        /// <summary>
        /// Branches on the flag n. When n is true, a becomes 1 + 464 = 465. When n is false, a
        /// stays at 464.
        /// </summary>
        private static void EventSinkHelperWriterIMuiResourceMapEntry(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            a = ((n ? 1 : 0) * 1) + 464;
        }
        /// <summary>
        /// Increments o and then compares it with n.Length. For example, with n.Length = 2, o goes
        /// from 0 to 1, 1 &lt; 2 is true, and a becomes -6 + 271 = 265, which handles the next
        /// element. The following pass makes o equal to 2 and a becomes 271. The return value is
        /// always null.
        /// </summary>
        private static string getAsUiDateTimeFormatInfoScanner(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            a = (((++o < n.Length ? 1 : 0) * -6) + 271);
            return default(string);
        }
        /// <summary>
        /// Checks whether the string enumerator j exists yet. If j is null, a becomes 414. If j
        /// already exists, a stays at 413. The returned bool is always false; the outcome travels
        /// through a.
        /// </summary>
        private static bool GetRootSectionAssemblyReferenceEntry(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> h, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            a = ((j == null ? 1 : 0) * 1) + 413;
            return default(bool);
        }
        /// <summary>
        /// Advances two counters together. j is incremented without any test, while i is
        /// incremented and then compared with ac.getReferencedAssemblyLastEvent.Count. While i
        /// stays below Count, a becomes -12 + 215 = 203, so the loop continues. Otherwise a becomes
        /// 215. Because both counters move in the same step, j stays aligned with i on each pass.
        /// </summary>
        private static void IsPathRootedCapiNative(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            ++j;
            a = ((++i < ac.getReferencedAssemblyLastEvent.Count ? 1 : 0) * -12) + 215;
        }
        /// <summary>
        /// Sets b to 4 and c to 293 and leaves a unchanged. The caller reads this pair to decide
        /// how to continue.
        /// </summary>
        private static void ArrayTypeInfogetSignature(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Value)> @as, ref (string Name, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            b = 4;
            c = 293;
        }
        /// <summary>
        /// Compares e.ServerFaultgetIsSecured with string.Empty using ordinal equality, so null
        /// does not count as empty. An empty string makes a equal to 5. Any other value, null
        /// included, makes a equal to 4. The return value is always null.
        /// </summary>
        private static string getProcessArchitectureTokenElevation(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            d = new char[0];
            a = (((e.ServerFaultgetIsSecured == string.Empty) ? 1 : 0) * 1) + 4;
            return default(string);
        }
        /// <summary>
        /// Adds the string ar to the ChildReplicaListToVectorAdapter collection held by the
        /// component be. Because the collection belongs to the component, the added entries stay
        /// there after this step returns. The next step is always 355.
        /// </summary>
        private static void ThrowOnUnmappableCharUseAsmsetPreviousApplicationIdentity(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Value)> @as, ref (string Name, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            be.ChildReplicaListToVectorAdapter.Add(ar);
            a = 355;
        }
        /// <summary>
        /// Uses string.IsNullOrEmpty, so both null and "" in
        /// AssemblyDelaySignAttributeStoreOperationUninstallDeployment lead to 196. Any other value
        /// leads to 195.
        /// </summary>
        private static void CreationTimeArgCount(ref int a, ref int b, ref int c, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            a = ((string.IsNullOrEmpty(r.AssemblyDelaySignAttributeStoreOperationUninstallDeployment) ? 1 : 0) * 1) + 195;
        }
        /// <summary>
        /// Resets the string accumulator w to empty and the counter x to 0 before step 325 begins.
        /// Without this reset, values left over from an earlier pass would carry into the next one.
        /// </summary>
        private static void UTFBufferMarshalerIEnumSTORECATEGORY(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Value)> @as, ref (string Name, string Value) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref CancellationToken ay, ref ImmutableArray<Diagnostic> az, ref string ba, ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            h = new char[0];
            w = string.Empty;
            x = 0;
            a = 325;
        }
        /// <summary>
        /// Branches on the access mode z of the parameter. GH_ParamAccess.list gives (1 - 1) * -1 +
        /// 225 = 225. Any other mode, such as item or tree, gives (0 - 1) * -1 + 225 = 226, so the
        /// two modes can be handled by separate steps.
        /// </summary>
        private static void filterListVARFLAGFIMMEDIATEBIND(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            a = ((((z == GH_ParamAccess.list ? 1 : 0) - 1) * -1 * 1) + 225);
        }
        /// <summary>
        /// Sets b to 0 and joins the lines in y with Environment.NewLine. For example, ["x", "",
        /// "y"] becomes x, then a blank line, then y. An empty y gives an empty string, and y must
        /// not be null.
        /// </summary>
        private static string CerPathSeparator(ref int a, ref int b, ref int c, Exception d, ref ReadCacheMutexAuditRule e, ref object f, ref string h, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            b = 0;
            return string.Join(Environment.NewLine, y);
        }
    }
}
