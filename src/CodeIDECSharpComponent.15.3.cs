using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Reflection;
using System.Runtime.CompilerServices;
using Rhino;
using Rhino.FileIO;
using Rhino.Geometry;
using Grasshopper;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Text;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        // Security: the component's one static constructor is in src/CodeIDECSharpComponent.StaticConstructor.cs.
#if REPEATS_LEFT_OUT
        static CodeIDECSharpComponent()
        {
            DWordReadToEndAsyncInternald();
        }
#endif

        [Serializable]
        private sealed partial class GenericTypeParameterBuilderEncrypt
        {
            /// <summary>
            /// Stores the next state in a: 18 when e is not a generic method definition, 14 when it
            /// is. The return value is always false because f is cleared before the comparison.
            /// </summary>
            private static bool setBufferHeightSafeTopLevelWindows(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                int f = (e.IsGenericMethodDefinition ? 0 : 1) * 4 + 14;
                a = f;
                f = default;
                return f != default;
            }

            /// <summary>
            /// Returns whether d is an output parameter and sets b to 0. The same shape repeats in
            /// the next few helpers.
            /// </summary>
            private static bool NonGenericToGenericEnumeratorSameProcess(ref int a, ref int b, ref int c, ParamInfo d)
            {
                bool e = d.IsOutput;
                b = 0;
                return e;
            }
            private static void getSortIdTransformNames(ref int a, ref int b, ref int c)
            {
                // Replaces the shared GetConstantValueCallContext instance with a new one, then
                // sets b to 1.
                GetConstantValueCallContext = new CodeIDECSharpComponent.GenericTypeParameterBuilderEncrypt();
                b = 1;
            }
            private static bool ComposedOfAllPrivateMethodsInvariantInfo(ref int a, ref int b, ref int c, ParamInfo d)
            {
                bool e = d.IsOutput;
                b = 0;
                return e;
            }

            private static bool SoapNegativeIntegerCHINESELUNISOLAR(ref int a, ref int b, ref int c, ParamInfo d)
            {
                bool e = d.IsOutput;
                b = 0;
                return e;
            }

            private static bool UnmarshaledObjectAddAssemblyEvidence(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                // GetParameters()[1] throws IndexOutOfRangeException for methods with fewer than
                // two parameters. GetGenericTypeDefinition throws InvalidOperationException when
                // that parameter's type is not generic, so callers must check both first.
                bool f = e.GetParameters()[1u].ParameterType.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>);
                b = 0;
                return f;
            }
            private static bool setPermissionSetCustomQueryInterfaceResult(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                // Stores 16 in a when the first parameter is an int and 18 otherwise. Index 0
                // requires at least one parameter. The result is always false.
                int f = (e.GetParameters()[0u].ParameterType == typeof(int) ? 0 : 1) * 2 + 16;
                a = f; 
                f = default;
                return f != default;
            }

            private static string getArgumentTypeDeserializeMethodResponse(ref int a, ref int b, ref int c, Microsoft.CodeAnalysis.Diagnostic d)
            {
                // Uses the diagnostic's full text, including location and id, as produced by
                // Roslyn's ToString.
                string e = d.ToString();
                b = 0;
                return e;
            }

            private static bool ShouldExitCurrentIterationDeserializeMethodResponse(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                // Always returns false, whatever method is passed.
                bool f = false;
                b = 0;
                return f;
            }

            private static bool GREGORIANMetadataSectionDeploymentData(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                // Stores 15 in a when the method takes exactly two parameters and 18 otherwise,
                // because (1 - 1) * -1 * 3 gives 0 and (0 - 1) * -1 * 3 gives 3. The result is
                // always false.
                int f = ((e.GetParameters().Length == 2 ? 1 : 0) - 1) * -1 * 3 + 15;
                a = f; 
                f = default;
                return f != default;
            }

            private static bool RuntimeCompatibilityAttributeUCOMIStream(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                // Stores 17 in a when the second parameter's type is generic and 18 otherwise.
                // This needs at least two parameters. The result is always false.
                int f = (e.GetParameters()[1u].ParameterType.IsGenericType ? 0 : 1) * 1 + 17;
                a = f; 
                f = default;
                return f != default;
            }

            private static bool AddAlgorithmGetLocals(ref int a, ref int b, ref int c, ref object d, MethodInfo e)
            {
                bool f = false;
                b = 0;
                return f;
            }
            private static string getIsGlobalTypeDefTokenRegistryKey(ref int a, ref int b, ref int c, System.Xml.Linq.XElement d)
            {
                // Trims surrounding whitespace from the element's text content, so padded XML
                // values compare equal.
                string e = d.Value.Trim();
                b = 0;
                return e;
            }
            private static bool GetOrCreateEventRegistrationTokenTablePadRight(ref int a, ref int b, ref int c, Diagnostic d)
            {
                // Only diagnostics of Error severity count here. Warnings and infos give false.
                bool e = d.Severity == Microsoft.CodeAnalysis.DiagnosticSeverity.Error;
                b = 0;
                return e;
            }

            private static bool OnlyOnCanceledSoapDateTime(ref int a, ref int b, ref int c, ref object d, System.Reflection.MethodInfo e)
            {
                // Throws if the method has no parameters. The check is exact type equality, so a
                // long or nullable int gives false.
                bool f = e.GetParameters()[0u].ParameterType == typeof(int);
                b = 0;
                return f;
            }
            private static bool StoreAssemblyEnumerationLegacyEvidenceList(ref int a, ref int b, ref int c, ParamInfo d)
            {
                // This is the inverse of the IsOutput checks above: it selects input parameters.
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }
            private static bool EVENTFILTERDESCRIPTORSetHeaders(ref int a, ref int b, ref int c, ref object d, Microsoft.CodeAnalysis.CSharp.Syntax.BaseTypeSyntax e)
            {
                // Always true, so every base type passes this filter.
                bool f = true;
                b = 0;
                return f;
            }
            private static bool IChannelDataStoreCrossAppDomainSerializer(ref int a, ref int b, ref int c, ParamInfo d)
            {
                bool e = !d.IsOutput;
                b = 0;
                return e;
            }
        }

        private sealed partial class SEPUnksetCodeBase
        {
            private static bool STOREASSEMBLYJaggedOffset(ref int a, ref int b, ref int c, string d, CodeIDECSharpComponent.SEPUnksetCodeBase e)
            {
                // Compares only the file-name part of d, so the same name in a different folder is
                // treated as equal. The comparison is case-sensitive.
                bool f = Path.GetFileName(d) != e.ScheduledConcurrentgetLegalBlockSizes;
                b = 0;
                return f;
            }

            static SEPUnksetCodeBase()
            {
                // Runs once, before the first use of this type.
                FromIdgetIsSet();
            }
        }
        // Security: the component steps below name members and types that no file declares; they
        // are not built.
#if COMPONENT_STEPS_LEFT_OUT

        private static string XmlFieldOrderCallerLineNumberAttribute(ref int a, ref int b, ref int c, System.Exception d, ref SEPUnksetCodeBase e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            int aa = o + 1;
            o = aa;
            // The index is advanced before the bounds test. State 281 continues while o is still
            // inside n, and 287 follows once it passes the end. With n.Length 3 and o going from 2
            // to 3, the next state is 287.
            int ab = (o < n.Length ? 1 : 0) * -6 + 287;
            a = ab;
            string ac = default;
            return ac;
        }
        private static void SetExceptionsBackgroundMask(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<ParamInfo> j, ref List<ParamInfo> k, ref string l, ref List<ParamInfo>.Enumerator m, ref ParamInfo n, ref ParamInfo o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // The next state is 324 for list access and 327 for any other access. r must be a
            // valid index into j.
            int br = (((j[r].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) - 1) * -1 * 3 + 324);
            a = br;
        }
        private static void WeakTrackResurrectionAllowDecimalPoint(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            // The next state is 471 when node r exists and 474 when it is null.
            int aa = (r != null ? 0 : 1) * 3 + 471;
            a = aa;
        }
        private static void HeaderNamespaceZone(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            // Resolves the on-disk locations of the Rhino, Grasshopper, GH_IO and script-base
            // assemblies so they can be passed on by path.
            string al = typeof(Rhino.Geometry.Curve).Assembly.Location;
            u = al;
            string am = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            v = am;
            string an = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            w = an;
            string ao = typeof(CodeIDEScriptBase).Assembly.Location;
            x = ao;
            string ap = ProgIdDESCKINDFUNCDESC();
            y = ap;
            string @as = x;
            char[] at = new char[0];
            object aq = default;
            d = aq = at;
            // The next state is 35 when x matches the string built from the zero-length array and
            // 32 otherwise.
            int ar = (@as == new string(at) ? 1 : 0) * 3 + 32;
            a = ar;
        }
        private static bool TYPEFLAGFAPPOBJECTgetKeyAvailable(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, System.Type e, string f)
        {
            // Always returns false without resolving a method, leaving d unchanged.
            bool g = false;
            b = 0;
            return g;
        }
        private static void RightArrowRefanytype(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref System.Exception y, CodeIDECSharpComponent z)
        {
            // Sets the flag in n and moves to state 475 unconditionally.
            bool aa = true;
            n = aa;
            a = 475;
        }
        private static void IteratorStateMachineAttributeVisualizerObjectSourceTypeName(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<ParamInfo> j, ref List<ParamInfo> k, ref string l, ref List<ParamInfo>.Enumerator m, ref ParamInfo n, ref ParamInfo o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // The next state is 368 when the file at bc exists and 370 when it does not.
            int br = (File.Exists(bc) ? 0 : 1) * 2 + 368;
            a = br;
        }
        private static void NoPrincipalEntryPointIdentity(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<ParamInfo> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // f[y] must be enumerable, or the cast throws InvalidCastException. y is both the
            // output index and the index into f, so the two must stay aligned.
            ad.SetDataList(y, (System.Collections.IEnumerable)f[y]);
            a = 214;
        }
        private static void VARDISPATCHgetScheduledTasks(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref List<ParamInfo> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // The next state is 185 when NonCanonicalDataGetSystemTimeZones is null and 188
            // otherwise.
            int ae = (ac.NonCanonicalDataGetSystemTimeZones == null ? 0 : 1) * 3 + 185;
            a = ae;
        }
        private static void COMServerThreadingModelEventTask(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<ParamInfo> j, ref List<ParamInfo> k, ref string l, ref List<ParamInfo>.Enumerator m, ref ParamInfo n, ref ParamInfo o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, ref string q, ref int r, ref string s, ref string t, ref string u, ref string v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ac, ref string ad, ref int ae, ref Grasshopper.Kernel.GH_ParamAccess af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ah, ref string ai, ref int aj, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ak, ref string al, ref int am, ref List<string> an, ref List<string> ao, ref string[] ap, ref int aq, ref string ar, ref string @as, ref string at, ref string au, ref System.ValueTuple<int, int> av, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aw, ref string ax, ref string ay, ref System.Xml.Linq.XDocument az, ref IEnumerator<string> ba, ref string bb, ref string bc, ref IEnumerator<System.ValueTuple<string, string>> bd, ref System.ValueTuple<string, string> be, ref string bf, ref System.Exception bg, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bh, ref Microsoft.CodeAnalysis.Scripting.Script<object> bi, ref Microsoft.CodeAnalysis.Compilation bj, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bk, ref string bl, ref System.Threading.CancellationToken bm, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bn, ref System.Reflection.MethodInfo bo, ref System.Exception bp, CodeIDECSharpComponent bq)
        {
            // Takes a fresh enumerator over the pairs drawn from az. It is stored in bd so later
            // states can advance it.
            var br = GhostWriter.src.eventMessageControlCHooker.CurrentStateSafeTypeNameParserHandle.InitialAccessControlType(az).GetEnumerator();
            bd = br;
            a = 377;
        }
        private static bool ReleaseAllResourcesIChannelInfo(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        {
            // Sets m and moves to state 142. The returned value is always false.
            bool w = true;
            m = w;
            a = 142;
            bool x = default;
            return x;
        }
        private static bool ServerObjectTerminatorSinkHashElementTransform(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref HashSet<string> g, ref GhostWriter.Properties.AreTextualReferencesEqualNonPublic.RemovePermissiongetBestFitMapping i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            // Each call advances j one step. The next state is 423 while items remain and 427 when
            // the sequence is exhausted, including an empty one.
            int o = (j.MoveNext() ? 1 : 0) * -4 + 427;
            a = o;
            bool p = default;
            return p;
        }
        private static List<string> UrlIdentityPermissionLowLatency(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler n, ref IEnumerator<(string, string)> o, ref (string, string) p, ref string q, ref System.Exception r, string s, CodeIDECSharpComponent t)
        {
            // The next state is 109 when the file at l exists and 112 when it does not. The
            // returned list is always null.
            int u = (File.Exists(l) ? 0 : 1) * 3 + 109;
            a = u;
            List<string> v = default;
            return v;
        }
        private static string AsTypeBackPropAction(ref int a, ref int b, ref int c, ref object d)
        {
            char[] f = new char[2];
            d = f;
            ((char[])d)[0] = (char)('M' ^ 14);
            ((char[])d)[1] = (char)('_' ^ 124);
            string g = new string(f);
            b = 0;
            return g;
        }
        private static void IsAutoLayoutsetRead(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref System.Exception k, CodeIDECSharpComponent l)
        {
            // i receives the out value whether or not the call succeeds. The next state is 440 on
            // success and 439 on failure.
            int m = (l.PreventClassMembersSingle(g, out i) ? 1 : 0) * 1 + 439;
            a = m;
        }
        private static void CLAIMVALUESATTRIBUTEVsetDefaultRequestSet(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref string ab, ref System.Guid ac, ref string ad, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ae, ref string af, ref string ag, ref string ah, string ai, string aj, CodeIDECSharpComponent ak)
        {
            string an = y;
            char[] ao = new char[0];
            object al = default;
            d = al = ao;
            // This is the reverse of the earlier test: 35 when y matches the string built from the
            // zero-length array and 36 otherwise.
            int ap = (an == new string(ao) ? 0 : 1) * 1 + 35;
            a = ap;
        }
#endif

        private sealed partial class NamespaceResolverForIntrospectiongetKeyData
        {
            private static bool ResetAddrOfPinnedObject(ref int a, ref int b, ref int c, ref SyntaxToken d, ClassDeclarationSyntax e, CodeIDECSharpComponent.NamespaceResolverForIntrospectiongetKeyData f)
            {
                // Compares the class identifier's raw text, so a verbatim @ prefix would take part
                // in the match.
                SyntaxToken g = e.Identifier;
                d = g;
                bool i = d.Text == f.setPublicKeysetApplicationBase;
                b = 0;
                return i;
            }
            static NamespaceResolverForIntrospectiongetKeyData()
            {
                GetHostSuppliedAssemblyEvidenceTypesFirst();
            }
        }

        private sealed partial class TOKENPRIMARYGROUPIIDICMS : IEnumerable<string>, IEnumerable, IEnumerator<string>, IEnumerator, IDisposable
        {
        	private static bool internalOptionsForReplicassetUseStdAsciiRules(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS j)
        	{
        		// Reads the element at the current index and publishes it as the current value.
        		// Setting the state to 2 marks that an item has been yielded.
        		string k = j.CurrentlyExecutingTaskCountGetTypeInfoOfGuid[j.getRestRijndaelManaged];
        		i = k;
        		j.UniversalSortableDateTimePatternIDLFLAGFIN = i;
        		j.ConfigIdMessageSurrogate = 2;
        		bool l = true;
        		b = 0;
        		return l;
        	}
        	private static bool FormatAssemblysetCultureInfo(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS j)
        	{
        		// The state goes to -1 while stepping, then the index advances. The next state is
        		// 11 while the index is inside the array and 14 at the end. The return is always
        		// false.
        		j.ConfigIdMessageSurrogate = -1;
        		j.getRestRijndaelManaged = j.getRestRijndaelManaged + 1;
        		int k = (j.getRestRijndaelManaged < ((Array)j.CurrentlyExecutingTaskCountGetTypeInfoOfGuid).Length ? 1 : 0) * -3 + 14;
        		a = k;
        		k = default;
        		return k != default;
        	}
        	private static bool LdlenSynchronized(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS j)
        	{
        		bool k = false;
        		b = 0;
        		return k;
        	}
        	private static bool GetPrimaryVTUI(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS j)
        	{
        		// The same bounds test without advancing: the next state is 7 while in range and
        		// 10 past the end.
        		int k = (j.getRestRijndaelManaged < ((Array)j.CurrentlyExecutingTaskCountGetTypeInfoOfGuid).Length ? 1 : 0) * -3 + 10;
        		a = k;
        		k = default;
        		return k != default;
        	}
        	private static IEnumerator<string> getAlgorithmDSASignatureFormatter(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS d, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS e)
        	{
        		// Resets the state to 0 and hands back this same instance as its own enumerator.
        		e.ConfigIdMessageSurrogate = 0;
        		CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS f = e;
        		d = f;
        		a = 26;
        		IEnumerator<string> g = default;
        		return g;
        	}
        	private static string CodeGroupPositionMarkerPrefixref(ref int a, ref int b, ref int c, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS d)
        	{
        		string e = d.UniversalSortableDateTimePatternIDLFLAGFIN;
        		b = 0;
        		return e;
        	}
        	private static bool GetDllEntryGetManagedThunkForUnmanagedMethodPtr(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS j)
        	{
        		// Drops the array reference so later access to it yields null, and reports no
        		// further items.
        		j.CurrentlyExecutingTaskCountGetTypeInfoOfGuid = null;
        		bool k = false;
        		b = 0;
        		return k;
        	}
        	private static IEnumerator<string> getIsHeldByCurrentThreadOpenWrite(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS d, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS e)
        	{
        		// Returns d itself, so the enumerator and the enumerable are one object.
        		CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS f = d;
        		b = 0;
        		return f;
        	}
        	private static bool CreateFormatterHasThis(ref int a, ref int b, ref int c, ref int d, ref CodeIDECSharpComponent e, ref object f, ref string g, ref string i, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS j)
        	{
        		bool k = false;
        		b = 0;
        		return k;
        	}
        	private static IEnumerator<string> setAsErrorIDisposableToIClosableAdapter(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS d, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS e)
        	{
        		// The next state is 24 when called on the thread recorded in
        		// FUNCSTATICUrlAttribute and 25 from any other thread.
        		int f = ((e.FUNCSTATICUrlAttribute == System.Environment.CurrentManagedThreadId ? 1 : 0) - 1) * -1 * 1 + 24;
        		a = f;
        		IEnumerator<string> g = default;
        		return g;
        	}
        	private static IEnumerator<string> JaggedgetDeclaredProperties(ref int a, ref int b, ref int c, ref CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS d, CodeIDECSharpComponent.TOKENPRIMARYGROUPIIDICMS e)
        	{
        		// The next state is 23 when the state is -2 and 25 for any other state.
        		int f = ((e.ConfigIdMessageSurrogate == -2 ? 1 : 0) - 1) * -1 * 2 + 23;
        		a = f;
        		IEnumerator<string> g = default;
        		return g;
        	}

        }


    }
}
