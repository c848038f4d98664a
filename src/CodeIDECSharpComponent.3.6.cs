/*
 * Private static helpers for the C# script component, each doing one small step and reporting its
 * outcome by writing numbers into the ref integers a, b and c it shares with its caller. Most
 * accept a long list of ref parameters that alias the caller's variables (string lists,
 * enumerators, XML documents, Roslyn syntax and compilation objects, reflection handles) and read
 * only a few of them; where they return anything, it is mostly a default value. Some steps
 * cooperate through those shared variables. One reads a file into a line array and resets an index
 * that two others advance until the end. Another records the Rhino assembly path that a sibling
 * then looks up in a list, and a third creates the list that a membership test later reads. Where
 * a helper branches, the number it writes into a differs per branch, so the caller learns which
 * case held.
 */
using Grasshopper.Kernel;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using System.CodeDom.Compiler;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Attributes;
using System.Security.Cryptography;
using Python.Runtime;
using static Python.Runtime.PythonEngine;

namespace GhostWriter
{
    /// <summary>
    /// Represents a C# code execution component for Grasshopper.
    /// This component compiles and runs C# code using Microsoft's Roslyn compiler.
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Ends use of the enumerator of string pairs in n by disposing it, then writes 3 into b.
        /// The returned list is always null, so callers must take results from the ref parameters
        /// rather than from the return value.
        /// </summary>
        private static System.Collections.Generic.List<string> PushrefGetStringComparer(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        {
            n.Dispose();
            b = 3;
            return default(System.Collections.Generic.List<string>);
        }

        /// <summary>
        /// Takes the full set of reflection and data-access ref parameters but only writes 202 into
        /// a. No input is read, so null arguments cannot make it fail.
        /// </summary>
        private static void SetHandledTwoPaths(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            a = 202;
        }

        /// <summary>
        /// Hands back the string already held in f without changing it, and clears b to 0. The
        /// diagnostics in h and d are ignored, so a null h is harmless here.
        /// </summary>
        private static string SupportUrlbstrDescription(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.Diagnostic> d, ref object e, ref string f, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler g, System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> h)
        {
            string @bstrDescription = f;
            b = 0;
            return @bstrDescription;
        }

        /// <summary>
        /// Sets a by whether list e already holds the value half of the current pair j: 113 when it
        /// does, 93 when it does not. List.Contains uses default string equality, so the test is
        /// case-sensitive, and a null e throws NullReferenceException. Example: e = ["x"] and
        /// j.Value = "x" gives 113.
        /// </summary>
        private static System.Collections.Generic.List<string> StringInfoVARFLAGFDEFAULTBIND(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) { a = e.Contains(j.Value) ? 113 : 93; return default(System.Collections.Generic.List<string>); }

        /// <summary>
        /// Returns the Grasshopper exposure tertiary, which places the component in the third group
        /// of its toolbar panel, and zeroes b. It reads nothing else, so the answer never changes
        /// between calls.
        /// </summary>
        private static GH_Exposure setAsIgetSource(ref int a, ref int b, ref int c) { b = 0; return GH_Exposure.tertiary; }

        /// <summary>
        /// Looks up the file location of the assembly that defines Rhino.Geometry.Curve, stores
        /// that path in k and writes 106 into a. The path comes from the Rhino assembly loaded at
        /// run time rather than from any setting, so it follows whichever Rhino installation hosts
        /// the component.
        /// </summary>
        private static System.Collections.Generic.List<string> getRemainingTextToDefinition(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s){string path = typeof(Rhino.Geometry.Curve).Assembly.Location; k = path; a=106; return default;}

        /// <summary>
        /// Checks whether list e already contains the path in k, such as the Rhino assembly path
        /// stored by getRemainingTextToDefinition. Convert.ToInt32 turns the boolean into 1 or 0,
        /// so a becomes 111 when the path is present and 110 when it is absent.
        /// </summary>
        private static System.Collections.Generic.List<string> ManifestRunnerApplicationDirectoryMembershipCondition(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) { a = 1*Convert.ToInt32(e.Contains(k)) + 110; return default(System.Collections.Generic.List<string>); }

        /// <summary>
        /// Ignores every argument except the counters, setting b to 5 and c to 387. The rest of its
        /// parameter list is shared, in the same order, with LocalProtectedResources,
        /// EnumApplicationPrivateFilesPermission and BitArrayDefineNestedType.
        /// </summary>
        private static void IsLowSurrogateBindableVectorToListAdapter(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            b = 5;
            c = 387;
        }

        /// <summary>
        /// Replaces e with a new empty list, discarding whatever the caller's variable held before,
        /// and writes 89 into a. Helpers that later call Contains on e, such as
        /// StringInfoVARFLAGFDEFAULTBIND, need e to be non-null, which this step guarantees.
        /// </summary>
        private static System.Collections.Generic.List<string> ReversesetControlPrincipal(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) { e = new System.Collections.Generic.List<string>(); a = 89; return default(System.Collections.Generic.List<string>); }

        /// <summary>
        /// Writes 147 into a and always returns false. None of the syntax, semantic-model or symbol
        /// arguments are read.
        /// </summary>
        private static bool CreatorAuthorityc(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref System.Exception s, ref string t, string u) { a = 147; return default(bool); }

        /// <summary>
        /// Sets a to 35 when u equals a string built from a zero-length char array and to 34
        /// otherwise, and stores a new zero-length char array in d. Because == on strings compares
        /// contents, the freshly allocated string matches by value rather than by reference. A null
        /// u does not match and gives 34.
        /// </summary>
        private static void StreamWriterBufferedDataLostVTVOID(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref string aa, ref System.Guid ab, ref string ac, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ad, ref string ae, ref string af, ref string ag, string ah, string ai, CodeIDECSharpComponent aj) { var al = Convert.ToInt32((u==new string(new char[0]))) * 1 + 34; d=new char[0]; a = al; }

        /// <summary>
        /// Begins a line-by-line pass over a text file. It reads every line of the file named by
        /// the current element of enumerator j, starts two fresh lists k and l, keeps the lines in
        /// m, resets the index n to 0 and writes 268 into a.
        /// </summary>
        private static string LoadAssemblyFromStringDYNd(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y){
            // ReadAllLines throws if j is not positioned on an element (its Current is then null)
            // or if the file cannot be opened. It also reads the whole file into memory at once.
            string[] ae = File.ReadAllLines(j.Current);
            k = new List<string>();
            l = new List<string>();
            m = ae
            ;
            // n indexes into m; InternalLowDefineTypeInitializer and
            // InitializeSharedContextgetHandle advance it from here.
            n=0;
            a = 268;
            return default(string);
        }

        private static System.Collections.Generic.List<string> ProcessorArchitectureINTELAddMinutes(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> i, ref System.Collections.Generic.KeyValuePair<string, string> j, ref string k, ref string l, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s) {
            // Stores a new zero-length char array in f. It sets a to 112 when k matches a string
            // built from a zero-length char array and to 108 otherwise, because the factor 4
            // places the two outcomes four apart. A null k gives 108.
            f=new char[0]; a = 4*Convert.ToInt32((k==new string(new char[0]))) + 108; return default(System.Collections.Generic.List<string>);
        }



        /// <summary>
        /// Applies the same test to the component's AllowBracesIClosable member: a is 10 on a match
        /// and 9 otherwise. d receives a new zero-length char array, and the returned string is
        /// always null.
        /// </summary>
        private static string CompareEntryPointFlags(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f){d=new char[0]; a=1*Convert.ToInt32((f.AllowBracesIClosable==new string(new char[0])))+9; return default(string);}

        private static void LocalProtectedResources(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            // Looks at the parameter at index q in list i and sets a to 327 when its access mode
            // is anything but list (item or tree) and to 324 when it is list. q must lie within
            // the bounds of i, or the indexer throws ArgumentOutOfRangeException. Example: q = 0
            // with an item-access parameter gives 1*1*3+324 = 327.
            a = 1*Convert.ToInt32((i[q].Access!=GH_ParamAccess.list))*3+324;
        }

        /// <summary>
        /// Reads the component's MaxValueUCOMIRunningObjectTable member and sets a to 229 plus that
        /// value converted to an integer, so true gives 230 and false gives 229. The preview
        /// arguments f and the script object d are not used, and false is always returned.
        /// </summary>
        private static bool IActivatorTOKENSTATISTICS(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f){
            a = 1*Convert.ToInt32(e.MaxValueUCOMIRunningObjectTable)+229;
            return default(bool);
        }

        /// <summary>
        /// Like IsLowSurrogateBindableVectorToListAdapter, this reads nothing and only writes the
        /// counters, here b = 5 and c = 315. To the caller, the two steps differ only in c.
        /// </summary>
        private static void EnumApplicationPrivateFilesPermission(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp)
        {
            b = 5;
            c = 315;
        }

        /// <summary>
        /// Zeroes b and leaves a, c and d unchanged.
        /// </summary>
        private static void AccountDomainSidGetImplTypeCustData(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e){ b = 0; }








        /// <summary>
        /// Writes 4 into b and 280 into c without touching the line array, the index or the lists
        /// it receives.
        /// </summary>
        private static string getFirstPermissionThatFailedsetParamValues(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y) { b = 4; c = 280; return default(string); }

        /// <summary>
        /// Appends the string in o to list l, moves the index n forward and chooses a from whether
        /// lines remain: (n &lt; m.Length ? 1 : 0) * -6 + 269 gives 263 while another line exists
        /// and 269 once the end is reached. Example: with three lines in m and n at 1, n becomes 2
        /// and 2 &lt; 3, so a is 263; the next call makes n 3 and a 269. m must already be set, as
        /// LoadAssemblyFromStringDYNd does, or m.Length throws.
        /// </summary>
        private static string InternalLowDefineTypeInitializer(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y) { l.Add(o); n+=1; a = (n<m.Length?1:0) * -6 + 269; return default(string); }


        /// <summary>
        /// Performs the same advance and end test as InternalLowDefineTypeInitializer but does not
        /// add o to l, so a line can be skipped while the index still moves on. a again ends as 263
        /// or 269.
        /// </summary>
        private static string InitializeSharedContextgetHandle(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.TokenOrigingetIsRetval e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref System.Collections.Generic.List<string> k, ref System.Collections.Generic.List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y) { n+=1; a = (n<m.Length?1:0) * -6 + 269; return default(string); }

        /// <summary>
        /// Passes the string in h to the component's NVTraceIAttributes method, then sets b to 1
        /// and c to 444. The counters are written only after that call returns, so if it throws
        /// they keep their earlier values.
        /// </summary>
        private static void getMaxDegreeOfParallelismAddNonscalar(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Exception j, CodeIDECSharpComponent k) { k.NVTraceIAttributes(h); b = 1; c = 444; }

        /// <summary>
        /// Sets a to 396 only when the component's ScriptCode equals e and its
        /// DecryptKeyExchangeIsResource and ReadWriteUnmanaged strings match ordinally (an exact,
        /// case-sensitive character comparison); in every other case a is 302. The
        /// non-short-circuit | makes the assignment to h run even when the first test already
        /// decides the result, so h ends up true exactly when those two strings differ. A null
        /// ScriptCode throws NullReferenceException before h or a is written.
        /// </summary>
        private static void BitArrayDefineNestedType(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool h, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> i, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> j, ref string k, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType>.Enumerator l, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType m, ref Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType n, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler v, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler w, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler x, ref string y, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler z, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aa, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ab, ref string ac, ref int ad, ref Grasshopper.Kernel.GH_ParamAccess ae, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler af, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler ag, ref string ah, ref int ai, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler aj, ref string ak, ref int al, ref System.Collections.Generic.List<string> am, ref System.Collections.Generic.List<string> an, ref string[] ao, ref int ap, ref string aq, ref string ar, ref string @as, ref string at, ref System.ValueTuple<int, int> au, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler av, ref string aw, ref string ax, ref System.Xml.Linq.XDocument ay, ref System.Collections.Generic.IEnumerator<string> az, ref string ba, ref string bb, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> bc, ref System.ValueTuple<string, string> bd, ref string be, ref System.Exception bf, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions bg, ref Microsoft.CodeAnalysis.Scripting.Script<object> bh, ref Microsoft.CodeAnalysis.Compilation bi, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> bj, ref string bk, ref System.Threading.CancellationToken bl, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bm, ref System.Reflection.MethodInfo bn, ref System.Exception bo, CodeIDECSharpComponent bp) { a = 94*Convert.ToInt32(!((!bp.ScriptCode.Equals(e)) | (h = !string.Equals(bp.DecryptKeyExchangeIsResource, bp.ReadWriteUnmanaged, StringComparison.Ordinal))))+302; }


        private static void SignatureDescriptionFrameCount(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, ref System.Runtime.CompilerServices.DefaultInterpolatedStringHandler p, CodeIDECSharpComponent q) {
            // Advances the key/value enumerator j as a side effect of the test, so each call
            // consumes one pair. a becomes 83 - 21 = 62 when another pair was found and 83 once
            // the sequence is exhausted. After a call that yields 62, j.Current holds the new
            // pair.
            a = 1*-1*Convert.ToInt32((j.MoveNext()))*21+83;
        }

        /// <summary>
        /// Returns the parameter list d as it stands, the same list instance rather than a copy,
        /// and clears b to 0. None of the Roslyn syntax or symbol arguments are read.
        /// </summary>
        private static System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> setWindowLeftgetTargetSite(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad) { var ae = d;b=0; return ae;}

        /// <summary>
        /// Clears j, asks the data access object ac for the input at index i as a plain object, and
        /// sets a to 192 when the value is Grasshopper goo (IGH_Goo) and to 193 for anything else.
        /// Resetting j first means a value from a previous input cannot carry over if GetData
        /// leaves j unchanged. A null j fails the is test and yields 193.
        /// </summary>
        private static void getAsErrorTokenPrimaryGroup(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref System.Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref System.Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.getDeploymentManifestBytesThaiBuddhistCalendar.MSILAppDomainManager.getPercentSymbolGetCallType> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref System.Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac) { j = null; ac.GetData<object>(i, ref j); a = 1*Convert.ToInt32((!(j is IGH_Goo)))+192; }
    }
}
