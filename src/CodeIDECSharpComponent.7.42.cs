using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Threading;
using GH_IO.Serialization;
using Grasshopper.GUI;
using Grasshopper.GUI.Canvas;
using Grasshopper.GUI.Script;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Attributes;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using System.Windows.Forms;

namespace GhostWriter
{
    public partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Starts a script-file check by giving d a fresh empty list and reading the component's
        /// script file path into e. The result sits only in the ref arguments and in a; the
        /// returned list is always the default null.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> HSTRINGHEADERIRemotingTypeInfo(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref string e, ref string[] f, ref object h, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // A new list is created on every call, so any list d held before is replaced, not
            // added to.
            List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> af = new List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>();
            d = af;
            string ag = ae.GetScriptFilePath();
            e = ag;
            // The existence test maps to two codes: an existing file gives 1 * 1 + 147 = 148 and a
            // missing one gives 147. File.Exists returns false rather than throwing when the path
            // is missing or invalid.
            int ah = (File.Exists(e) ? 1 : 0) * 1 + 147;
            a = ah;
            return default(List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>);
        }

        /// <summary>
        /// Takes line o of the string array n, trims it, and tests whether it begins with a fixed
        /// six-character prefix. The trimmed line is left in q for later steps, and the test result
        /// is written to a. The index o must lie inside n, or the array access throws.
        /// </summary>
        private static string UIPermissionClipboardPermissionRequestEvidence(ref int a, ref int b, ref int c, Exception d, ref GhostWriter.CodeIDECSharpComponent.ReadCacheMutexAuditRule e, ref object f, ref string h, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            // The untrimmed line goes to p and the trimmed one to q, so both forms remain
            // available through the ref arguments.
            string aa = n[o];
            p = aa;
            string ab = p.Trim();
            q = ab;
            string af = q;
            // The prefix is built at run time in a char array that f also references. Each
            // character written through f therefore lands in ag, the array that new string(ag)
            // reads below.
            char[] ag = new char[6];
            object ac = ag;
            f = ac;
            ((char[])f)[0] = (char)(11 ^ 0x7e);
            ((char[])f)[1] = (char)(191 ^ 0xcc);
            ((char[])f)[2] = (char)(202 ^ 0xa3);
            ((char[])f)[3] = (char)(155 ^ 0xf5);
            ((char[])f)[4] = (char)(102 ^ 0x1);
            ((char[])f)[5] = (char)(68 ^ 0x64);
            int ah;
            // StartsWith with a single string argument compares using the current culture. Because
            // the line was trimmed first, leading whitespace does not stop a match.
            if (af.StartsWith(new string(ag)))
                ah = 0;else
                {
                ah = 1;
            }
            // A match gives 0 * 2 + 248 = 248, and no match gives 1 * 2 + 248 = 250.
            int ad = (ah * 2 + 248);
            a = ad;
            return default(string);
        }

        /// <summary>
        /// Checks only whether the component's PurgecParams member is set. A non-null value gives a
        /// = 219 and null gives a = 220. None of the other arguments are read or changed.
        /// </summary>
        private static void getFlowControlgetWantsToListen(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            int af;
            if (ac.PurgecParams != null)
                af = 0;else
                {
                af = 1;
            }
            int ae = (af * 1 + 219);
            a = ae;
        }

        /// <summary>
        /// Advances the parameter-list enumerator s and reports whether an element is available.
        /// Because s is a struct enumerator passed by ref, the move is made on the caller's copy;
        /// if it were passed by value, the advance would be lost.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> EnumSubcategoriesqueue(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref string e, ref string[] f, ref object h, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            // Worked values: when an element exists, 1 * -13 + 165 = 152; when the list is
            // exhausted, 0 * -13 + 165 = 165.
            int af = ((s.MoveNext() ? 1 : 0) * -13 + 165);
            a = af;
            return default(List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>);
        }

        /// <summary>
        /// Hands back the flag held in s unchanged and resets b to 0. None of the other ref
        /// arguments are touched.
        /// </summary>
        private static bool InvalidOperationEnumEndedRemoteShutdown(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree h, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            bool w = s;
            b = 0;
            return w;
        }

        /// <summary>
        /// Resolves the folder that contains the path held in the component's
        /// ServerFaultgetIsSecured member and returns its full path. This is one of the two helpers
        /// that return a real value instead of a default.
        /// </summary>
        private static string ConvRUnGetUserString(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // Directory.GetParent works on the path text and does not check that the file exists.
            string f = Directory.GetParent(e.ServerFaultgetIsSecured).FullName;
            b = 0;
            return f;
        }

        /// <summary>
        /// Has the component create or confirm its script files before later steps use them. After
        /// that call it sets a to 281 whatever the outcome.
        /// </summary>
        private static void MuiResourceTypeIdStringStringIdsAssemblyReferenceDependentAssemblyEntryFieldId(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            be.EnsureScriptFiles();
            a = 281;
        }

        /// <summary>
        /// Compares the XML attribute value in q with the string m using ordinal, case-sensitive
        /// equality. A match gives a = 456 and any difference gives a = 458.
        /// </summary>
        private static void idldescConstrainedCopy(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            int ab;
            if (q.Value == m)
                ab = 0;else
                {
                ab = 1;
            }
            int aa = (ab * 2 + 456);
            a = aa;
        }

        /// <summary>
        /// Opens an enumerator over the list k and stores it in m, then sets a to 294. The
        /// enumerator is a struct held by ref, so later MoveNext and Current calls must go through
        /// m itself. Changing k while m is in use makes the next MoveNext throw.
        /// </summary>
        private static void AssertFailureIEnumSTOREDEPLOYMENTMETADATAPROPERTY(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator bf = k.GetEnumerator();
            m = bf;
            a = 294;
        }

        /// <summary>
        /// Tests whether the parameter at index i in getReferencedAssemblyLastEvent uses tree
        /// access. The index i must be valid for that collection.
        /// </summary>
        private static void IRemotingFormatterCompareInfo(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] h, ref int i, ref int j, ref object k, ref Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Worked values: tree access gives ((1 + -1) * -1) + 211 = 211; item or list access
            // gives ((0 + -1) * -1) + 211 = 212.
            int ae = (((ac.getReferencedAssemblyLastEvent[i].Access == GH_ParamAccess.tree ? 1 : 0) + -1) * -1 * 1 + 211);
            a = ae;
        }

        /// <summary>
        /// Reports whether the parameter at index n in getReferencedAssemblyLastEvent is an output.
        /// An output gives 0 * 6 + 186 = 186, and an input gives 1 * 6 + 186 = 192.
        /// </summary>
        private static void PercentSymbolsetDefaultRequestSet(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> e, ref int f, ref int h, ref Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        {
            int t;
            if (r.getReferencedAssemblyLastEvent[n].IsOutput)
                t = 0;else
                {
                t = 1;
            }
            int s = (t * 6 + 186);
            a = s;
        }

        /// <summary>
        /// Checks whether the path in n exists as a file. An existing file gives 68 and a missing
        /// one gives 69. A directory path counts as missing, because File.Exists is true only for
        /// files.
        /// </summary>
        private static void BeginWriteRegularTokenMask(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string h, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            int s;
            if (File.Exists(n))
                s = 0;else
                {
                s = 1;
            }
            int r = (s * 1 + 68);
            a = r;
        }

        /// <summary>
        /// Stores in l the on-disk location of the assembly that defines GH_IO.GH_ISerializable, so
        /// later steps can use that path as a reference. It then sets a to 91 and returns a default
        /// null list.
        /// </summary>
        private static System.Collections.Generic.List<string> SupportsDaylightSavingTimeReturnValue(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken h, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            string t = typeof(global::GH_IO.GH_ISerializable).Assembly.Location;
            l = t;
            a = 91;
            return default(List<string>);
        }

        /// <summary>
        /// Checks whether the XML node in r was found. A non-null node gives 0 * 3 + 455 = 455, and
        /// a null one gives 1 * 3 + 455 = 458.
        /// </summary>
        private static void RemoveCryptoKeyRights(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            int ab;
            if (r != null)
                ab = 0;else
                {
                ab = 1;
            }
            int aa = (ab * 3 + 455);
            a = aa;
        }

        /// <summary>
        /// Tests whether the string au is already in the component's
        /// ChildReplicaListToVectorAdapter collection, the same collection that is later passed to
        /// WithReferences. Present gives 1 * 2 + 364 = 366 and absent gives 364.
        /// </summary>
        private static void getSupportsDynamicPartitionsEnableJITcompileTracking(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            int bf = ((be.ChildReplicaListToVectorAdapter.Contains(au) ? 1 : 0) * 2 + 364);
            a = bf;
        }

        /// <summary>
        /// Cleans the path text in f and checks whether it names an existing file. Trimming happens
        /// first, then every occurrence of one fixed character is removed, and the cleaned text is
        /// kept in h for later steps.
        /// </summary>
        private static void PolicyStatementQueueUserWorkItem(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string h, ref string i, ref string j, ref System.Xml.XmlDocument k, ref System.Xml.XmlNode l, ref string m, ref bool n, ref System.Collections.IEnumerator o, ref System.Xml.XmlNode p, ref System.Xml.XmlAttribute q, ref System.Xml.XmlNode r, ref System.IDisposable s, ref System.Xml.XmlElement t, ref System.Xml.XmlAttribute u, ref System.Xml.XmlElement v, ref System.Xml.XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            string aa = f.Trim();
            h = aa;
            string ad = h;
            char[] ae = new char[1];
            object ab = ae;
            e = ab;
            ((char[])e)[0] = (char)(123 ^ 0x59);
            // The one-character string built above is the text that Replace searches for.
            string af = new string(ae);
            // An empty char array gives an empty string as the replacement, so Replace deletes
            // each match instead of substituting it. An empty new value is allowed; only the value
            // being searched for must be non-empty.
            char[] ag = new char[0];
            ab = ag;
            e = ab;
            aa = ad.Replace(af, new string(ag));
            h = aa;
            // An existing file gives 1 * 1 + 446 = 447 and a missing one gives 446.
            int ac = (File.Exists(h) ? 1 : 0) * 1 + 446;
            a = ac;
        }

        /// <summary>
        /// Releases the string enumerator j and sets b to 3. It always returns false. j must be
        /// non-null here, or Dispose throws.
        /// </summary>
        private static bool ToStringArrayEnsureState(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> h, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.CharUnknownAggressiveInlining.ForegroundRedCreateFallbackBuffer i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        {
            j.Dispose();
            b = 3;
            return default(bool);
        }

        /// <summary>
        /// Reads the current script parameter from s and resolves its name and declared type
        /// through the semantic model m. Every parameter starts with item access in x, and the type
        /// is then tested for being a named type. Current is valid only after MoveNext on s has
        /// returned true, which is what EnumSubcategoriesqueue checks.
        /// </summary>
        private static System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> setNumberGroupSeparatorVTSTOREDOBJECT(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> d, ref string e, ref string[] f, ref object h, ref System.Threading.CancellationToken i, ref Microsoft.CodeAnalysis.SyntaxTree j, ref Microsoft.CodeAnalysis.SyntaxNode k, ref Microsoft.CodeAnalysis.MetadataReferenceProperties l, ref Microsoft.CodeAnalysis.SemanticModel m, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax n, ref System.Collections.Generic.Dictionary<string, string> o, ref string p, ref System.Xml.Linq.XDocument q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> r, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator s, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax t, ref Microsoft.CodeAnalysis.SyntaxToken u, ref string v, ref Microsoft.CodeAnalysis.ITypeSymbol w, ref Grasshopper.Kernel.GH_ParamAccess x, ref Microsoft.CodeAnalysis.INamedTypeSymbol y, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax af = s.Current;
            t = af;
            Microsoft.CodeAnalysis.SyntaxToken ag = t.Identifier;
            u = ag;
            string ah = u.Text;
            v = ah;
            Microsoft.CodeAnalysis.SemanticModel an = m;
            Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax ao = t;
            i = default(System.Threading.CancellationToken);
            // For a ParameterSyntax, the declared symbol is a parameter symbol, and its Type is
            // the type as written, such as a generic list or an array type. A default cancellation
            // token means this lookup cannot be cancelled.
            Microsoft.CodeAnalysis.ITypeSymbol ai = Microsoft.CodeAnalysis.CSharp.CSharpExtensions.GetDeclaredSymbol(an, ao, i).Type;
            w = ai;
            // Item access is the starting value for every parameter. Any change to list or tree
            // access is left to steps that inspect the type further.
            Grasshopper.Kernel.GH_ParamAccess aj = Grasshopper.Kernel.GH_ParamAccess.item;
            x = aj;
            // Types such as List<T> are INamedTypeSymbol and give y a value. Array types are
            // IArrayTypeSymbol, so the cast gives null.
            Microsoft.CodeAnalysis.INamedTypeSymbol ak = w as Microsoft.CodeAnalysis.INamedTypeSymbol;
            y = ak;
            int ap;
            if (y != null)
                ap = 0;else
                {
                ap = 1;
            }
            // A named type gives 0 * 1 + 153 = 153, and any other type, such as an array, gives
            // 154.
            int al = (ap * 1 + 153);
            a = al;
            return default(List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>);
        }

        /// <summary>
        /// Checks whether the path in n names an existing file. An existing file gives 1 * 5 + 26 =
        /// 31 and a missing one gives 26. No other argument is read.
        /// </summary>
        private static void CmsUtilsPrimitive(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            int aj = (File.Exists(n) ? 1 : 0) * 5 + 26;
            a = aj;
        }

        /// <summary>
        /// Same kind of check applied to the path in s instead. An existing file gives 41 and a
        /// missing one gives 40.
        /// </summary>
        private static void SafeViewOfFileHandlesetActivationArguments(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            int aj = (File.Exists(s) ? 1 : 0) * 1 + 40;
            a = aj;
        }

        /// <summary>
        /// Compiles the component's script source without running it and turns the resulting
        /// diagnostics into text. An empty or null text means no diagnostics were reported back as
        /// errors.
        /// </summary>
        private static void RaiseContractFailedEventConvertPermissionSet(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object h, ref bool i, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> j, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure> k, ref string l, ref System.Collections.Generic.List<System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure>.Enumerator m, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure n, ref System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.getChannelSchemePtrToStructure o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref System.Collections.Generic.List<string> ad, ref System.Collections.Generic.List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref System.Threading.CancellationToken ay, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // WithReferences replaces the default reference set instead of adding to it, so the
            // compilation sees only what ChildReplicaListToVectorAdapter lists.
            Microsoft.CodeAnalysis.Scripting.ScriptOptions bf = Microsoft.CodeAnalysis.Scripting.ScriptOptions.Default.WithReferences(be.ChildReplicaListToVectorAdapter);
            aw = bf;
            // The script has no globals type and uses the default assembly loader. Create only
            // parses and binds the script; it does not execute it.
            Microsoft.CodeAnalysis.Scripting.Script<object> bg = Microsoft.CodeAnalysis.CSharp.Scripting.CSharpScript.Create<object>(be.AppDomainInitializerDirectoryInfo, aw, null, null);
            ax = bg;
            Microsoft.CodeAnalysis.Compilation bk = ((Microsoft.CodeAnalysis.Scripting.Script)ax).GetCompilation();
            ay = default(System.Threading.CancellationToken);
            // GetDiagnostics returns every diagnostic, including warnings and hidden ones. It is
            // left to ProcessgetKeyStore to decide which of them appear in the returned text.
            System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.Diagnostic> bh = bk.GetDiagnostics(ay);
            az = bh;
            string bi = be.ProcessgetKeyStore(az);
            ba = bi;
            // No reported problems gives 1 * 1 + 374 = 375, and any reported text gives 374.
            int bj = (string.IsNullOrEmpty(ba) ? 1 : 0) * 1 + 374;
            a = bj;
        }

        /// <summary>
        /// Turns the XML document i into a sequence of string pairs through a helper and keeps its
        /// enumerator in n for later steps to walk. It then sets a to 104 and returns a default
        /// null list.
        /// </summary>
        private static System.Collections.Generic.List<string> getScopegetTextInfo(ref int a, ref int b, ref int c, Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken h, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // The enumerator is IDisposable, so the step that finishes walking n has to dispose
            // it, in the same way that the enumerator j is released in ToStringArrayEnsureState.
            System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> t = System.Runtime.CompilerServices.getExceptionMessagesetParameter.LastWriteTimegetHResult.YeartoGetStream.IdentityNotMappedExceptionGetEqualityComparerForSerialization(i).GetEnumerator();
            n = t;
            a = 104;
            return default(List<string>);
        }
    }
}
