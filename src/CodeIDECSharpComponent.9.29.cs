/*
 * Static helpers for a Grasshopper C# script component, each doing one small step: a test, a file
 * or XML read, a Roslyn type lookup, a parameter check or a viewport draw. Most write their result
 * as an integer code into the by-ref a, and some set b and c. They keep no fields of their own and
 * share state only through their ref parameters and the component instance passed in. Some steps
 * depend on others running first: ReflectionExtensionsStringToInt sets the n and o that
 * TXNNNSkipSecurityChecks compares, and TaskScheduledDXNNY resets the aa counter tested by
 * ReadLineAsyncMethodCallMessageWrapper.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using NuGet.Protocol;
using NuGet.Configuration;
using NuGet.Common;
using System.Collections.Generic;
using System.Collections;
using Python.Runtime;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Special;
using Grasshopper.Kernel.Types;
using Grasshopper.Kernel.Parameters;
using Rhino;
using Rhino.Commands;
using Rhino.Display;
using Rhino.Geometry;
using Rhino.Runtime;
using Rhino.UI;
using Rhino.NodeInCode;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Diagnostics;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Text;
using GH_IO.Serialization;
using NuGet.Versioning;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using Rhino.Render;
using GH_IO.Types;
using System.Text.Json;
using Microsoft.CodeAnalysis.PropertiesToSetPrivate.AggregateDictionaryDisableFilter;
using Microsoft.CodeAnalysis.getThreadingModelSafeCertContextHandle;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

using Task = System.Threading.Tasks.Task;
namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Touches only b and c, setting them to 3 and 323. It leaves a unchanged and ignores every
        /// other parameter, including the component.
        /// </summary>
        private static void ParallelGetTypeCode(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<EntityRefgetPermissionSetSection> j, ref List<EntityRefgetPermissionSetSection> k, ref string l, ref List<EntityRefgetPermissionSetSection>.Enumerator m, ref EntityRefgetPermissionSetSection n, ref EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            b = 3; c = 323;
        }

        /// <summary>
        /// Tests whether the line index o is still inside the array n. While it is, a becomes 277
        /// (283 - 3 * 2); once o reaches n.Length, a becomes 283 (379 - 48 - 48). For example, with
        /// a three-line n, o = 0 gives 277 and o = 3 gives 283. n and o must already be set, as
        /// ReflectionExtensionsStringToInt does. The return value is always null, so the result
        /// comes only through a.
        /// </summary>
        private static string TXNNNSkipSecurityChecks(ref int a, ref int b, ref int c, Exception d, ref DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            a = o < n.Length ? 283 - 3 * 2 : 379 - 48 - 48;
            return default;
        }

        /// <summary>
        /// Reads the type arguments of the generic symbol y, takes the first as the element type w
        /// and marks the access as list. For a symbol of List&lt;double&gt;, w becomes double. y
        /// must have at least one type argument, or z[0] throws. a is set to 160 (20 * 10 - 40),
        /// and the method returns null, so callers must read w and x instead.
        /// </summary>
        private static List<EntityRefgetPermissionSetSection> cArgsLocalPath(ref int a, ref int b, ref int c, ref List<EntityRefgetPermissionSetSection> d, ref string e, ref string[] f, ref object g, ref CancellationToken i, ref SyntaxTree j, ref SyntaxNode k, ref MetadataReferenceProperties l, ref SemanticModel m, ref MethodDeclarationSyntax n, ref Dictionary<string, string> o, ref string p, ref XDocument q, ref SeparatedSyntaxList<ParameterSyntax> r, ref SeparatedSyntaxList<ParameterSyntax>.Enumerator s, ref ParameterSyntax t, ref SyntaxToken u, ref string v, ref ITypeSymbol w, ref GH_ParamAccess x, ref INamedTypeSymbol y, ref ImmutableArray<ITypeSymbol> z, ref bool aa, ref string ab, ref bool ac, ref bool ad, CodeIDECSharpComponent ae)
        {
            z = y.TypeArguments; w = z[0]; x = GH_ParamAccess.list;
            a = 20 * 10 - 40 + 0;
            return default;
        }

        /// <summary>
        /// Branches on whether n is null: a becomes 69 when it is and 66 otherwise. An empty string
        /// counts as not null and gives 66.
        /// </summary>
        private static void ToEvensetFormat(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            a = n == null ? 69 : 66;
        }

        /// <summary>
        /// Looks up the entry at index i in the component's getIsGenericMethodBackgroundYellow list
        /// and sets a to 213 if that entry is an output, else 204. i must be a valid index.
        /// HoursCleanupWorkList advances i and checks it against the list's Count.
        /// </summary>
        private static void StoreAndDispatchRfcPattern(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            a = ac.getIsGenericMethodBackgroundYellow[i].IsOutput ? 213 : 204;
        }

        /// <summary>
        /// g holds the empty char array as scratch, and z becomes the empty string built from it.
        /// aa is reset to 0 so the count over k can start again from the beginning, and a is set to
        /// 358.
        /// </summary>
        private static void TaskScheduledDXNNY(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<EntityRefgetPermissionSetSection> j, ref List<EntityRefgetPermissionSetSection> k, ref string l, ref List<EntityRefgetPermissionSetSection>.Enumerator m, ref EntityRefgetPermissionSetSection n, ref EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            g = new char[] { }; z = new string((char[])g);
            aa = 0;
            a = 358;
        }

        private static void ReadLineAsyncMethodCallMessageWrapper(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<EntityRefgetPermissionSetSection> j, ref List<EntityRefgetPermissionSetSection> k, ref string l, ref List<EntityRefgetPermissionSetSection>.Enumerator m, ref EntityRefgetPermissionSetSection n, ref EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Compares the counter aa with the size of k: a is 357 while aa < k.Count and 359 once
            // every element has been passed. For example, with two elements, aa = 0 gives 357 and
            // aa = 2 gives 359. k must not be null.
            a = aa < k.Count ? 357 : 359;
        }

        private static List<string> getIsAppEarlierThanSilverlightTailStream(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Stores in n an enumerator over the (string, string) pairs that
            // IndexerGetDelegateXmlToFieldTypeMap builds from the XDocument i. MoveNext must be
            // called before Current is read. a is set to 104 (50 + 50 + 4).
            n = AdjustmentRuleIMuiResourceTypeIdStringEntry.IndexerGetDelegateXmlToFieldTypeMap(i).GetEnumerator();
            a = 50 + 50 + 4 + 0;
            // The declared List<string> result is always null, so callers use n and a.
            return default;
        }

        private static bool GetAllVarCustDataSyncArrayList(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // a becomes 257 when the type e is null and 258 otherwise. The bool return is always
            // false, whatever e and f hold.
            a = e == null ? 257 : 258;
            return default;
        }

        private static string PUBLICKEYCallingConventions(ref int a, ref int b, ref int c, Exception d, ref DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Appends v to t. Because t is a List, duplicates and null entries are kept. t must be
            // non-null, or Add throws. a is set to 299, and the return value is always null.
            t.Add(v);
            a = 299;
            return default;
        }

        private static bool TimeSpanTypeInfoShrUn(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Returns whatever s currently holds, for example true after
            // AsyncCausalityRelationFUiDefault has run, and clears b to 0. No other parameter is
            // read.
            bool w = s;
            b = 0;
            return w;
        }

        private static void ValueSizeCallback(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // a becomes 218 when the component's STORECATEGORYINSTANCEgetCompareInfo string is
            // null or empty, and 217 when it has any text.
            a = string.IsNullOrEmpty(ac.STORECATEGORYINSTANCEgetCompareInfo) ? 218 : 217;
        }

        private static bool getContextPropertiesIterationCount(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            // Always returns false and sets b to 0. None of d, e or f is consulted.
            bool g = false; b = 0;
            return g;
        }

        private static string BeginWriteNotation(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // Resolves the directory that contains the path held in
            // getAssemblyFullNamesetAppDomainManagerType, so a path like /x/y/file gives /x/y. b
            // is set to 0 (1 + 2 - 3). Directory.GetParent throws on an empty path, and it returns
            // null for a root path, in which case FullName throws.
            // HostExecutionContextManagerArrayWithOffset tests the same field against the empty
            // string.
            string f = Directory.GetParent(e.getAssemblyFullNamesetAppDomainManagerType).FullName; b = 1 + 2 - 3;
            return f;
        }

        private static void HostProtectionAttributeUnsafeNativeMethods(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, ref string af, string ag, string ah, CodeIDECSharpComponent ai)
        {
            // a becomes 35 when a file exists at path p and 34 otherwise. File.Exists returns
            // false rather than throwing for a null or malformed path, so those cases also give
            // 34.
            a = File.Exists(p) ? 35 : 34;
        }

        private static void getEnumNameSizedReference(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool i, ref List<EntityRefgetPermissionSetSection> j, ref List<EntityRefgetPermissionSetSection> k, ref string l, ref List<EntityRefgetPermissionSetSection>.Enumerator m, ref EntityRefgetPermissionSetSection n, ref EntityRefgetPermissionSetSection o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref (int, int) al, ref string am, ref string an, ref XDocument ao, ref IEnumerator<string> ap, ref string aq, ref string ar, ref IEnumerator<(string, string)> @as, ref (string, string) at, ref string au, ref Exception av, ref ScriptOptions aw, ref Script<object> ax, ref Compilation ay, ref IEnumerable<Diagnostic> az, ref string ba, ref CancellationToken bb, ref ScriptState<object> bc, ref MethodInfo bd, ref Exception be, CodeIDECSharpComponent bf)
        {
            // Builds a one-character string from the XOR of two constants and tests whether ai
            // ends with it: a is 370 on a match and 372 otherwise. g is overwritten with the char
            // array used, and ai must be non-null.
            g = new char[] { (char)(154 ^ 161) }; a = ai.EndsWith(new string((char[])g)) ? 370 : 372;
        }

        private static List<string> EncoderNLSUnverifiableCodeAttribute(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref CancellationToken g, ref XDocument i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref IEnumerator<(string, string)> n, ref (string, string) o, ref string p, ref Exception q, string r, CodeIDECSharpComponent s)
        {
            // Stores in l the file location of the RhinoCommon assembly, found through the type
            // that declares Curve, and sets a to 91. The list return is always null, so the path
            // is passed on only through l.
            l = typeof(Rhino.Geometry.Curve).Assembly.Location; a = 91;
            return default;
        }

        private static string ReflectionExtensionsStringToInt(ref int a, ref int b, ref int c, Exception d, ref DisallowApplicationBaseProbingKOREANLUNISOLAR e, ref object f, ref string g, ref HashSet<string> i, ref List<string> j, ref List<string>.Enumerator k, ref List<string> l, ref List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref List<string>.Enumerator r, ref string s, ref List<string> t, ref List<string> u, ref string v, ref string w, ref string x, ref List<string> y, string z)
        {
            // Reads every line of the file named by the enumerator's current item, so k must
            // already have been advanced with MoveNext, and a missing file throws. l and m are
            // replaced with new empty lists, n receives the lines, and o is reset to 0 so
            // TXNNNSkipSecurityChecks can walk them.
            string[] af = File.ReadAllLines(k.Current); l = new List<string>(); m = new List<string>(); n = af; o = 0;
            // 280 + 2 * 1 gives 282.
            a = 280 + 2 * 000000000001;
            return default;
        }

        private static void HostExecutionContextManagerArrayWithOffset(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            // Compares the component's getAssemblyFullNamesetAppDomainManagerType with an empty
            // string built from an empty char array, which d keeps. a is 43 when the two differ
            // and 44 when the field equals "".
            d = new char[] { }; a = (e.getAssemblyFullNamesetAppDomainManagerType != new string((char[])d)) ? 43 : 44;
        }

        private static bool AsyncCausalityRelationFUiDefault(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Sets the flag s to true, which TimeSpanTypeInfoShrUn later returns, and sets b to 4
            // and c to 141. a is left unchanged, and the bool return is always false.
            s = true; b = 4;
            c = 141;
            return default;
        }

        private static bool getObjectUriDefineEnum(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Since m has just been set to true, the conditional always picks 131, and 132 is
            // never reached. The return is always false.
            m = true; a = m ? 131 : 132;
            return default;
        }

        private static bool GetInvalidPathCharsforkJoinContextID(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f, ref SyntaxTree g, ref SyntaxNode i, ref MetadataReferenceProperties j, ref SemanticModel k, ref INamedTypeSymbol l, ref bool m, ref bool n, ref List<ClassDeclarationSyntax>.Enumerator o, ref ClassDeclarationSyntax p, ref INamedTypeSymbol q, ref INamedTypeSymbol r, ref bool s, ref Exception t, ref string u, string v)
        {
            // Sets m to true and a to 127 without any test, and returns false.
            m = true; a = 127;
            return default;
        }

        private static void setVersiongetWindows(ref int a, ref int b, ref int c, ref List<EntityRefgetPermissionSetSection> d, ref List<EntityRefgetPermissionSetSection> e, ref int f, ref int g, ref Type i, ref IGH_Param j, ref object k, ref IGH_Param l, ref int m, ref int n, ref Type o, ref IGH_Param p, ref IGH_Param q, CodeIDECSharpComponent r)
        {
            // Replaces the component's Description with the text in NoteChangeTimeSerialNumber, so
            // that text is what Grasshopper displays as the component's description. a is set to
            // 197.
            r.Description = r.NoteChangeTimeSerialNumber;
            a = 197;
        }

        private static void BuildPtr(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // Sets only b to 3. a, c and every other parameter stay as they were.
            b = 3;
        }

        private static void OriginPortGetLineNumber(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref XmlDocument k, ref XmlNode l, ref string m, ref bool n, ref IEnumerator o, ref XmlNode p, ref XmlAttribute q, ref XmlNode r, ref IDisposable s, ref XmlElement t, ref XmlAttribute u, ref XmlElement v, ref XmlElement w, ref string x, ref Exception y, CodeIDECSharpComponent z)
        {
            // Compares the node's inner text with g using ordinal, case-insensitive rules, so
            // "Name" and "NAME" match and give a = 487; any other text gives 488. r must be
            // non-null, because InnerText is read from it.
            a = string.Equals(r.InnerText, g, StringComparison.OrdinalIgnoreCase) ? 487 : 488;
        }

        private static void HoursCleanupWorkList(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Advances the two counters i and j together, then keeps a at 203 while i still
            // indexes getIsGenericMethodBackgroundYellow and switches to 215 once it passes the
            // end. For example, with three entries, i moving from 1 to 2 gives 203 and from 2 to 3
            // gives 215.
            ++j; ++i;
            a = i < ac.getIsGenericMethodBackgroundYellow.Count ? 203 : 215;
        }

        private static void GetEventTokenQ(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
                // a becomes 45 when the component's DisposeFlush collection has any entries and 47
                // when it is empty.
                a = e.DisposeFlush.Count > 0 ? 45 : 47;
        }

        private static bool getCurrentPrincipalGetObjectsForNativeVariants(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, IGH_PreviewArgs f)
        {
            // Passes the preview arguments to the script object's DrawViewportWires, so d must be
            // non-null. b is set to 0 (11 - 9 - 2), and the method always returns true.
            d.DrawViewportWires(f); b = 11 - 9 - 2 + 0;
            return true;
        }

        private static void PrepareConstrainedRegionsNoOPAppDomainEvidenceFactory(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref Type l, ref object m, ref MethodInfo n, ref object[] o, ref MethodInfo p, ref object q, ref Type r, ref object s, ref MethodInfo t, ref object[] u, ref object[] v, ref List<EntityRefgetPermissionSetSection> w, ref int x, ref int y, ref GH_ParamAccess z, ref TargetInvocationException aa, ref Exception ab, CodeIDECSharpComponent ac, IGH_DataAccess ad)
        {
            // Sets b to 6 and c to 236 and leaves a unchanged.
            b = 6; c = 236;
        }

        private static void SoapNcNamesetLastWriteTimeUtc(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string i, ref CancellationToken j, ref IEnumerator<KeyValuePair<string, string>> k, ref KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        {
            // Sets a to 65 unconditionally and reads none of its other parameters.
            a = 65;
        }
    }
}
