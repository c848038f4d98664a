/*
 * Static step methods of CodeIDECSharpComponent, each doing one small piece of work and then
 * recording what comes next as an integer written through the ref parameter a, or through b and c.
 * The steps share their working state through long lists of ref parameters, so a value set or an
 * enumerator advanced in one step is seen by the next step that receives the same variables. The
 * work covers Grasshopper parameter entries, index counters, enumerators, Roslyn symbol lookup,
 * file-existence checks and runtime error reporting. Return values are null or false in every
 * method here, so the outcome of each step lies only in the values written through its ref
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using GhostWriter.Properties;
using Grasshopper.Kernel;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using MCMkeysFaultgetServicePackMinor = GhostWriter.Properties.DefineNestedTypeIExpando.RemoveNamedPermissionSetSetConstant.MCMkeysFaultgetServicePackMinor;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Reports an error-level runtime message on the component ac, using its
        /// ToIntPtrSpacingCombiningMark text, and then sets b to 0. It does not write a, so the
        /// next step number stays whatever the caller already holds.
        /// </summary>
        private static void bufferSizeFindFirst(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<MCMkeysFaultgetServicePackMinor> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            ac.AddRuntimeMessage(GH_RuntimeMessageLevel.Error, ac.ToIntPtrSpacingCombiningMark);
            // Only b is reset here; a and c are left as they are.
            b = 0;
        }
        
        /// <summary>
        /// Picks the next step from whether the entry at index i of setWindowTopBr is an output: an
        /// output gives 1 * 9 + 204 = 213, and an input gives 0 * 9 + 204 = 204. The index i has to
        /// lie within setWindowTopBr for the lookup to succeed.
        /// </summary>
        private static void CustomAttributeEncodingMuiResourceMapResourceTypeIdString(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<MCMkeysFaultgetServicePackMinor> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int ae = (ac.setWindowTopBr[i].IsOutput ? 1 : 0) * 9 + 204;
        
            a = ae;
        }
        
        /// <summary>
        /// Advances the string enumerator r by one item. Another item gives 1 * -2 + 287 = 285, and
        /// an exhausted enumerator gives 287. Because r is a struct enumerator passed by ref, the
        /// advance is kept for later steps.
        /// </summary>
        private static string RevertDenyDisableEvent(ref int a, ref int b, ref int c, Exception d, ref CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            int aa = (r.MoveNext() ? 1 : 0) * -2 + 287;
        
            a = aa;
        
            return null;
        }

        /// <summary>
        /// Moves on to step 286 with no condition and changes no other state.
        /// </summary>
        private static string VisualizerTypeNameDMN(ref int a, ref int b, ref int c, Exception d, ref CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            a = 286;
        
            return null;
        }
        
        /// <summary>
        /// Sets the next step to 132 with no condition. The false return is not a result.
        /// </summary>
        private static bool COMServerConfiguredGuidSingleArrayTypeInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            a = 132;
        
            return false;
        }

        /// <summary>
        /// Branches on whether the component holds script code: a non-null ScriptCode leads to 314,
        /// and a null one leads to 315. An empty string still counts as non-null and takes 314.
        /// </summary>
        private static void RemoveMethodHasFieldMarshal(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<MCMkeysFaultgetServicePackMinor> j, ref List<MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator m, ref MCMkeysFaultgetServicePackMinor n, ref MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int major, int minor) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Identity)> @as, ref (string Name, string Identity) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            a = bf.ScriptCode != null ? 314 : 315;
        }
        
        /// <summary>
        /// Stores in l the file path of the assembly that defines GH_Component, then continues at
        /// step 91. The r and s inputs are not read here.
        /// </summary>
        private static List<string> EventArgsMarshalerRequestedPermissions(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Name, string Identity)> n, ref (string Name, string Identity) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            l = typeof(GH_Component).Assembly.Location;
            a = 91;
        
            return null;
        }
        
        /// <summary>
        /// Writes only b = 0. The diagnostics sequence g and the list d are not touched, and
        /// neither is a.
        /// </summary>
        private static string PrimaryGroupSidMapNameToOID(ref int a, ref int b, ref int c, ref List<Diagnostic> d, ref object e, ref string f, IEnumerable<Diagnostic> g)
        {
            b = 0;
        
            return null; 
        }
        
        /// <summary>
        /// Clears the flag i and then writes b = 7 and c = 22. TrimNonSerializedAttribute and
        /// ManualResetEvent write the same b and c values and differ only in the flag value they
        /// leave in i.
        /// </summary>
        private static bool GetMinuteRIPEMDManaged(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            i = false;
        
            b = 7;
            c = 22;
        
            return false;
        }
        
        /// <summary>
        /// Steps the array index o forward and tests it against n.Length. Example: n holds 3
        /// entries and o goes from 2 to 3; 3 &lt; 3 is false, so a = 0 * -6 + 283 = 283. While
        /// entries remain, a = 1 * -6 + 283 = 277.
        /// </summary>
        private static string BleUnPrimitive(ref int a, ref int b, ref int c, Exception d, ref CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            o++;
        
            a = (o < n.Length ? 1 : 0) * -6 + 283;
        
            return null;
        }
        
        /// <summary>
        /// Resolves a Type for the setWindowTopBr entry at index g through a helper and keeps it in
        /// i. The next step then depends on a different counter, f, compared with the component's
        /// input parameter count. If f &lt; Count, then (1 - 1) * -1 * 3 + 177 = 177; otherwise (0
        /// - 1) * -1 * 3 + 177 = 180.
        /// </summary>
        private static void XMLSpaceOnlyReferenceRegistered(ref int a, ref int b, ref int c, ref List<MCMkeysFaultgetServicePackMinor> d, ref List<MCMkeysFaultgetServicePackMinor> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            i = IsNetFxLegacyManagedDeflateStreamHIJRI.getKeyContainerNamegetLowestBreakIteration.TokenSessionIdGetFormat(r.setWindowTopBr[g].Type);
        
            a = ((f < r.Params.Input.Count ? 1 : 0) + -1) * -1 * 3 + 177;
        }
        
        /// <summary>
        /// Sets the flag i to true and then writes b = 7 and c = 22. Apart from the flag value it
        /// matches GetMinuteRIPEMDManaged and ManualResetEvent.
        /// </summary>
        private static bool TrimNonSerializedAttribute(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            i = true;
        
            b = 7;
            c = 22;
        
            return false;
        }
        
        /// <summary>
        /// Reads the current class declaration from enumerator o, so o must already have been
        /// advanced with MoveNext. It then asks the semantic model k for the type symbol that the
        /// class declares, using a default token that cannot be cancelled. If a symbol is found,
        /// the next step is 121; if none is found, it is 132.
        /// </summary>
        private static bool OptionalAttributeDispatch(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            p = o.Current;
            // Stores the default token in the shared f, so later steps that receive f also get a
            // token that cannot be cancelled.
            f = default(CancellationToken);
            q = k.GetDeclaredSymbol(p, f);
        
            a = q != null ? 121 : 132;
        
            return false;
        }
        
        /// <summary>
        /// Disposes the string enumerator j and sets b to 2 without writing a. The enumerator must
        /// not be advanced after this call.
        /// </summary>
        private static bool NullReferenceExceptionDeploymentId(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref HashSet<string> g, ref SeparatorTokenMaskDispIdAttribute.PrivateScopeFormatterAlgorithm i, ref IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            j.Dispose();
        
            b = 2;
        
            return false;
        }
        
        /// <summary>
        /// Advances the enumerator ap over strings. Another item gives 1 * -7 + 386 = 379, and an
        /// exhausted enumerator gives 386.
        /// </summary>
        private static void DataMisalignedExceptionHMAC(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<MCMkeysFaultgetServicePackMinor> j, ref List<MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator m, ref MCMkeysFaultgetServicePackMinor n, ref MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int major, int minor) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Identity)> @as, ref (string Name, string Identity) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            int bg = (ap.MoveNext() ? 1 : 0) * -7 + 386;
        
            a = bg;
        }
        
        /// <summary>
        /// Hands the string ba to the component's EventDataTypedByRef and then writes b = 4 and c =
        /// 410, leaving a unchanged.
        /// </summary>
        private static void IClientFormatterSinkProvidergetApplicationActivator(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<MCMkeysFaultgetServicePackMinor> j, ref List<MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator m, ref MCMkeysFaultgetServicePackMinor n, ref MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int major, int minor) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Identity)> @as, ref (string Name, string Identity) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            bf.EventDataTypedByRef(ba);
        
            b = 4;
            c = 410;
        }
        
        /// <summary>
        /// Advances the string enumerator k. Another item gives 1 * -2 + 305 = 303, and an
        /// exhausted enumerator gives 305. Because k is a List&lt;string&gt;.Enumerator struct held
        /// by ref, the position survives into the next step.
        /// </summary>
        private static string INVOCATIONFLAGSgetEventHandlerType(ref int a, ref int b, ref int c, Exception d, ref CriticalFinalizerObjectEnumerateSubKeys e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            int aa = (k.MoveNext() ? 1 : 0) * -2 + 305;
        
            a = aa;
        
            return null;
        }
        
        /// <summary>
        /// Takes the parameter list of the method declaration n and starts an enumerator over it in
        /// s, then continues at step 164. The SeparatedSyntaxList enumerator is a struct, so
        /// keeping it in the ref parameter s lets later steps carry on from the same position
        /// instead of a copy.
        /// </summary>
        private static List<MCMkeysFaultgetServicePackMinor> XmlNsForClrTypeWithNsAndAssemblyIsOneWay(ref int a, ref int b, ref int c, ref List<MCMkeysFaultgetServicePackMinor> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            r = n.ParameterList.Parameters;
            s = r.GetEnumerator();
        
            a = 164;
        
            return null;
        }
        
        /// <summary>
        /// Writes only b = 3; a and c stay as they were.
        /// </summary>
        private static void setCachePathStringToInt(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<MCMkeysFaultgetServicePackMinor> j, ref List<MCMkeysFaultgetServicePackMinor> k, ref string l, ref List<MCMkeysFaultgetServicePackMinor>.Enumerator m, ref MCMkeysFaultgetServicePackMinor n, ref MCMkeysFaultgetServicePackMinor o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int major, int minor) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string Name, string Identity)> @as, ref (string Name, string Identity) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            b = 3;
        }
        
        /// <summary>
        /// Trims the path text f into g, removes every occurrence of one character from it, and
        /// then checks that path on disk. If a file exists there, the next step is 477; otherwise
        /// it is 476.
        /// </summary>
        private static void getHasShutdownStartedMuiResourceMapResourceTypeIdString(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            g = f.Trim();
        
            char[] removed = new char[1];
            // The shared object e is pointed first at the one-character array and then at the
            // empty array, so after this step e holds the empty array.
            e = removed;
            removed[0] = (char)(72u ^ 106u);
            char[] replacement = new char[0];
            e = replacement;
            // Replacing with a string built from a zero-length array removes each match rather
            // than substituting anything.
            g = g.Replace(new string(removed), new string(replacement));
        
            // File.Exists returns false, without throwing, for a null, empty or malformed path, so
            // such input simply leads to 476.
            a = File.Exists(g) ? 477 : 476;
        }

        /// <summary>
        /// Clears the flag i through a local and then writes b = 7 and c = 22, the same values that
        /// the two other flag-setting steps write.
        /// </summary>
        private static bool ManualResetEvent(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool i, ref string j, ref object k, CodeIDECSharpComponent l, string m)
        {
            bool n = false;
            i = n;
        
            b = 7;
            c = 22;
        
            return false;
        }
        
        /// <summary>
        /// Continues at step 98 with no condition and does no other work.
        /// </summary>
        private static List<string> RsaSignSecurityState(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string Name, string Identity)> n, ref (string Name, string Identity) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            a = 98;
            
            return null;
        }
        
        /// <summary>
        /// Casts the component's StatusArrayListDebugView to CodeIDEScriptBase with as and keeps
        /// the result in d. A null value or a value of any other type leaves d null and leads to
        /// 243; a matching instance leads to 242.
        /// </summary>
        private static bool liveSessionListFromOADate(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            d = e.StatusArrayListDebugView as CodeIDEScriptBase;
            a = d != null ? 242 : 243;
        
            return false;
        }
        
        /// <summary>
        /// Tests whether the path in s names an existing file: 41 if it does, 40 if not. A null or
        /// empty s also gives 40.
        /// </summary>
        private static void getActiongetIdentifier(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            a = File.Exists(s) ? 41 : 40;
        }
        
        /// <summary>
        /// Moves both counters j and i forward by one, then compares i with the number of
        /// setWindowTopBr entries. Example: with 2 entries, i going from 0 to 1 gives 1 * -12 + 215
        /// = 203, and i going from 1 to 2 gives 0 * -12 + 215 = 215.
        /// </summary>
        private static void ContextCallbackcNamedArgs(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<MCMkeysFaultgetServicePackMinor> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            j++;
            i++;
        
            a = (i < ac.setWindowTopBr.Count ? 1 : 0) * -12 + 215;
        }
    }
}
