/*
 * Holds private static step methods of the partial component class that share their working values
 * by ref: three integers a, b and c, plus Roslyn, reflection, XML and Grasshopper objects. Most
 * steps end by writing into a one of two numbers, picked by a condition, or by setting b and
 * sometimes c to fixed numbers; some also return a value. The real work in the steps includes
 * building a typed GH_Structure and passing it to a generic SetDataTree call through reflection,
 * drawing viewport wires through a script instance, looking up a public property getter, reading
 * script and project paths from the component, and advancing enumerators over parameter syntax,
 * key/value pairs and string lists. Every value travels by ref, so each step acts on whatever
 * earlier steps left in those variables, and its own writes stay visible to the caller.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Grasshopper;
using Grasshopper.Kernel;
using Grasshopper.Kernel.Parameters;
using Grasshopper.Kernel.Types;
using Python.Runtime;

// Roslyn namespaces for C# scripting
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.CodeAnalysis.Scripting;
using Microsoft.CodeAnalysis.Text;
using Path = System.IO.Path;
namespace GhostWriter
{
    /// <summary>
    /// GH Component for C# code panel
    /// </summary>
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Writes 146 into a when l is true and 147 when it is false, leaves every other argument
        /// as it was, and returns false through default(bool).
        /// </summary>
        private static bool SoapDateMultiDomainHost(ref int a, ref int b, ref int c, Exception d, ref object e, ref CancellationToken f
            , ref SyntaxTree g, ref SyntaxNode h, ref MetadataReferenceProperties i, ref SemanticModel j, ref INamedTypeSymbol k, ref bool l
            , ref bool m, ref List<ClassDeclarationSyntax>.Enumerator n, ref ClassDeclarationSyntax o, ref INamedTypeSymbol p, ref INamedTypeSymbol q, ref bool r, ref Exception s
            , ref string t, string u)
        {
            a = ((l ? 0 : 1) * 1) + 146;
            return default(bool);
        }

        /// <summary>
        /// Leaves a untouched, sets b to 4 and c to 413, and returns false; it is one of several
        /// steps that answer through b and c rather than through a.
        /// </summary>
        private static bool TypeInitializerISCIIDecoder(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f
            , ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o
            , GH_IO.Serialization.GH_IReader p)
        {
            b = 4;
            c = 413;
            return default(bool);
        }

        /// <summary>
        /// Writes 59 into a when the component's TypeCodeNotInitialized compares equal to h by the
        /// == operator, and 60 otherwise.
        /// </summary>
        private static void HashElementEntryFieldIdgetPayload(ref int a
            , ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h
            , ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {
            a = ((p.TypeCodeNotInitialized == h? 0 : 1) * 1) + 59;
        }

        /// <summary>
        /// Writes 205 into a when the component's PolicyExceptionEncryptValue is non-null and 206
        /// when it is null; no other value changes.
        /// </summary>
        private static void EmitCallOpenStandardOutput(ref int a
            , ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i
            , ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t
            , ref object[] u, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v, ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            a = ((null!= ab.PolicyExceptionEncryptValue ? 0 : 1) * 1) + 205;
        }

        /// <summary>
        /// Stores an enumerator over s in j and sets a to 288, returning null.
        /// List&lt;string&gt;.Enumerator is a struct, so later MoveNext calls must go through the
        /// ref j for the position to carry over; a null s throws here.
        /// </summary>
        private static string NotVisibleByDefaultMutexCleanupInfo(ref int a
            , ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p
            , ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            j = s.GetEnumerator();
            a = 288;
            return default(string);
        }

        /// <summary>
        /// Only sets b to 3; a, c and all the other ref values keep what the caller passed in.
        /// </summary>
        private static void LevelGetCallingAssembly(ref int a, ref int b, ref int c, Exception d,
            ref string e, ref Exception f, ref object g, ref bool h, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j
            , ref string k, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u
            , ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae
            , ref int af, ref string ag
            , ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al
            , ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq
            , ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au
            , ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay
            , ref string az, ref CancellationToken ba
            , ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            b = 3;

        }

        /// <summary>
        /// Sets the flag h to true, b to 5 and c to 21, then returns false; the local m only
        /// carries the true value into h.
        /// </summary>
        private static bool OpenExistingBlockLongPaths(ref int a, ref int b, ref int c, Exception d, ref string e
            , ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            bool m = true;
            h = m;
            b = 5;
            c = 21;
            return default(bool);
        }

        /// <summary>
        /// Sets b to 0 and returns false without touching d, so any method reference the caller
        /// already holds in d stays as it was.
        /// </summary>
        private static bool PositionSecurityPermission(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            bool g = false;
            b = 0;
            return g;
        }

        /// <summary>
        /// Resolves r through the static helper AliasCallConvWinapi and tests the Name of the
        /// result: a becomes 325 for a non-null name and 326 for a null one. If the helper itself
        /// returns null, reading Name throws NullReferenceException.
        /// </summary>
        private static void CreateAttributeHashDefinition(ref int a, ref int b, ref int c, Exception d
            , ref string e, ref Exception f, ref object g, ref bool h, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j
            , ref string k, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l
            , ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u
            , ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae
            , ref int af, ref string ag
            , ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al
            , ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq
            , ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au
            , ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay
            , ref string az, ref CancellationToken ba
            , ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            a = ((null!= src.setStringgetUsagePatterns.atimeInternalRemotingServices.AliasCallConvWinapi(r).Name? 0 : 1) * 1) + 325;

        }

        /// <summary>
        /// Writes 403 into a when the component's VarpushThreadTransferSendObj has text, and 405
        /// when it is null or empty, because the multiplier is 2: true gives 1 * 2 + 403. Returns
        /// false.
        /// </summary>
        private static bool setKeySpecWinS(ref int a, ref int b, ref int c, Exception d, ref object e, ref ScriptOptions f
            , ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n, CodeIDECSharpComponent o
            , GH_IO.Serialization.GH_IReader p)
        {
            a = ((string.IsNullOrEmpty(o.VarpushThreadTransferSendObj)? 1 : 0) * 2) + 403;
            return default(bool);
        }

        /// <summary>
        /// Advances the parameter-syntax enumerator r by ref, so the move persists for the caller.
        /// When another parameter exists a becomes 1 * -13 + 180 = 167; once the list is exhausted
        /// it becomes 180. Returns null.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> RequestedExecutionLevelUIAccessParentIndex(ref int a, ref int b, ref int c
            , ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> d, ref string e, ref string[] f, ref object g, ref CancellationToken h
            , ref SyntaxTree i, ref SyntaxNode j, ref MetadataReferenceProperties k, ref SemanticModel l
            , ref MethodDeclarationSyntax m, ref Dictionary<string, string> n, ref string o, ref XDocument p, ref SeparatedSyntaxList<ParameterSyntax> q
            , ref SeparatedSyntaxList<ParameterSyntax>.Enumerator r, ref ParameterSyntax s, ref SyntaxToken t
            , ref string u, ref ITypeSymbol v, ref GH_ParamAccess w, ref INamedTypeSymbol x, ref ImmutableArray<ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            a = (((r.MoveNext())? 1 : 0) * -13) + 180;
            return default(List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>);
        }

        /// <summary>
        /// Looks up entry h of getDirectorySectionDangerousGetHandle, so h must be a valid index
        /// there. Item access gives a = 191; any other access kind, list or tree, gives 0 + 1 * 3 +
        /// 191 = 194.
        /// </summary>
        private static void TransitionCallgetIsBackground(ref int a, ref int b, ref int c, Exception d, ref object e
            , ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref MethodInfo m
            , ref object[] n, ref MethodInfo o, ref object p, ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v
            , ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            a = ((GH_ParamAccess.item == ab.getDirectorySectionDangerousGetHandle[h].Access? 0 : 1) * 3) + 191;
        }

        /// <summary>
        /// Hands back the list passed in as e and sets b to 0; the list is neither copied nor
        /// changed.
        /// </summary>
        private static List<string> EnumEventsSystemThreadingThreadLocalDebugView(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f
            , ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<ValueTuple<string, string>> m, ref ValueTuple<string, string> n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            List<string> s = e;
            b = 0;
            return s;
        }

        /// <summary>
        /// Uses File.Exists on the path in o: a becomes 41 when the file is present and 40
        /// otherwise. File.Exists returns false instead of throwing for a null, empty or malformed
        /// path, so such values simply lead to 40.
        /// </summary>
        private static void CommonStartupFloor(ref int a, ref int b, ref int c
            , ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k
            , ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u
            , ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag
            , CodeIDECSharpComponent ah)
        {
            a = ((File.Exists(o) ? 1 : 0) * 1) + 40;
        }

        /// <summary>
        /// Collects the component's folder and project paths into g and h, copies f into i, clears
        /// j to null, then branches on whether f contains an at sign.
        /// </summary>
        private static void getXmlNsForClrTypeStoreAssemblyEnumeration(ref int a
            , ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string[] k
            , ref string l, ref string m, ref string n, ref Exception o, CodeIDECSharpComponent p)
        {
            // The script file path is requested here but its result is not kept; only the folder
            // and csproj paths are stored.
            p.GetScriptFilePath();
            string q = p.GetScriptFolderPath();
            g = q;
            string r = p.GetCsprojFilePath();
            h = r;
            string s = f;
            i = s;
            string t = null;
            j = t;
            // The separator is kept in e as a char array and turned into a one-character string
            // for the Contains test below.
            e = new char[]{'@'};
            // A value of f containing the at sign gives a = 447; any other gives 1 * 3 + 447 =
            // 450. A null f throws on Contains.
            a = ((f.Contains(new string((char[])e)) ? 0 : 1) * 3) + 447;
        }

        /// <summary>
        /// Disposes the object held in r and sets b to 3; r must be non-null or Dispose throws
        /// NullReferenceException.
        /// </summary>
        private static void SetMaxThreadsIA(ref int a, ref int b, ref int c, Exception d
            , ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j
            , ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n
            , ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r
            , ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u
            , ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            r.Dispose();
            b = 3;

        }

        /// <summary>
        /// Draws the viewport wires of script instance d with preview arguments f, then sets b to 0
        /// and returns true. A null d throws before b is set.
        /// </summary>
        private static bool AssemblyCompanyAttributegetMajor(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e
            , IGH_PreviewArgs f)
        {
            d.DrawViewportWires(f);
            bool g = true;
            b = 0;
            return g;
        }

        /// <summary>
        /// Sets b to 4 and c to 486 and leaves everything else, including the XML values, as it
        /// was.
        /// </summary>
        private static void ConditionStringMillisecond(ref int a, ref int b, ref int c, Exception d
            , ref object e, ref string f, ref string g, ref string h, ref string i, ref System.Xml.XmlDocument j
            , ref System.Xml.XmlNode k, ref string l, ref bool m, ref System.Collections.IEnumerator n
            , ref System.Xml.XmlNode o, ref System.Xml.XmlAttribute p, ref System.Xml.XmlNode q, ref IDisposable r
            , ref System.Xml.XmlElement s, ref System.Xml.XmlAttribute t, ref System.Xml.XmlElement u
            , ref System.Xml.XmlElement v, ref string w, ref Exception x, CodeIDECSharpComponent y)
        {
            b = 4;
            c = 486;

        }

        /// <summary>
        /// Only sets b to 0.
        /// </summary>
        private static void setFallbackEnumComponents(ref int a, ref int b, ref int c, Exception d, ref object e
            , ref string f, ref string g, ref string h, ref string i, ref Exception j, CodeIDECSharpComponent k)
        {
            b = 0;

        }

        /// <summary>
        /// Handles one output per call: builds an empty data tree typed for output h, hands it to
        /// the data access object, records it in g, then advances both counters.
        /// </summary>
        private static void ByteTokenEncodingAuthorizationRuleCollection(ref int a, ref int b, ref int c, Exception d
            , ref object e, ref object[] f, ref object[] g, ref int h, ref int i
            , ref object j, ref Type k, ref object l, ref MethodInfo m, ref object[] n, ref MethodInfo o, ref object p
            , ref Type q, ref object r, ref MethodInfo s, ref object[] t, ref object[] u, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v
            , ref int w, ref int x, ref GH_ParamAccess y, ref TargetInvocationException z, ref Exception aa
            , CodeIDECSharpComponent ab, IGH_DataAccess ac)
        {
            // Maps the Type of output entry h through the static helper
            // BinaryCompatibilityMLangCodePageEncoding to get the item type q used for the tree
            // and for the generic method.
            q = src.setStringgetUsagePatterns.atimeInternalRemotingServices.BinaryCompatibilityMLangCodePageEncoding(
                                ab.getDirectorySectionDangerousGetHandle[h].Type);
            // Creates an empty GH_Structure closed over q by reflection, since q is only known at
            // run time.
            r = Activator.CreateInstance(
                                typeof(global::Grasshopper.Kernel.Data.GH_Structure<>).MakeGenericType(new Type[] { q }));
            // Takes the first IGH_DataAccess method named SetDataTree and closes it over q. That
            // first match must be a generic method definition with one type parameter, otherwise
            // MakeGenericMethod throws.
            s = System.Linq.Enumerable
                                .FirstOrDefault(typeof(IGH_DataAccess).GetMethods(),
                                 method => method.Name == nameof(ac.SetDataTree))
                                .MakeGenericMethod(new Type[] { q });

            // The argument array pairs output index i with the new structure; i is boxed here, so
            // later changes to i do not reach the array.
            t = new object[] { i, r };
            // Exceptions thrown inside SetDataTree come back wrapped in TargetInvocationException,
            // and the cast requires that the invoked method returns a bool.
            bool sr = (bool)s.Invoke(ac, t);
            // Slot i of g receives the structure from the argument array, so g must have at least
            // i + 1 slots.
            g[i] = t[1];
            i++;
            h++;

            // Loops while outputs remain: with three outputs, h going from 0 to 1 gives 1 * -12 +
            // 201 = 189, while reaching 3 gives 201.
            a = (((h < ab.getDirectorySectionDangerousGetHandle.Count)? 1 : 0) * -12) + 201;

        }

        /// <summary>
        /// Returns the flag k unchanged and sets b to 0; a and c are left alone.
        /// </summary>
        private static bool getBlockSizeTimerQueue(ref int a, ref int b, ref int c, Exception d, ref object e
            , ref ScriptOptions f, ref Script<object> g, ref Compilation h, ref IEnumerable<Diagnostic> i, ref string j, ref bool k, ref CancellationToken l, ref ScriptState<object> m, ref MethodInfo n
            , CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            bool q = k;
            b = 0;
            return q;
        }

        /// <summary>
        /// Looks up a public instance property named f on type e and keeps its public getter in d.
        /// Both a missing property and one without a public getter leave d null. Several matching
        /// properties make GetProperty throw AmbiguousMatchException.
        /// </summary>
        private static bool ReadStringgetEncodedType(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            MethodInfo g = e.GetProperty(f, BindingFlags.Public | BindingFlags.Instance)?.GetGetMethod();
            

            d = g;
            // A getter gives a = 245; none gives 1 * 2 + 245 = 247.
            a = (((System.Reflection.MethodInfo)null!= d? 0 : 1) * 2) + 245;
            return default(bool);
        }

        /// <summary>
        /// Checks the type before any property lookup: a becomes 237 when e is null and 238 when a
        /// type is present. Returns false.
        /// </summary>
        private static bool PartialTrustVisibilityLevelNestedFamily(ref int a, ref int b, ref int c, ref MethodInfo d, Type e, string f)
        {
            a = ((((Type)null== e)? 0 : 1) * 1) + 237;
            return default(bool);
        }

        /// <summary>
        /// Disposes the tuple enumerator m and sets b to 3, returning null; m must be non-null or
        /// Dispose throws.
        /// </summary>
        private static List<string> SourceValidCModOpt(ref int a, ref int b, ref int c, Exception d, ref List<string> e
            , ref object f, ref CancellationToken g, ref XDocument h, ref IEnumerator<KeyValuePair<string, string>> i
            , ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<ValueTuple<string, string>> m
            , ref ValueTuple<string, string> n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            m.Dispose();
            b = 3;

            return default(List<string>);
        }

        /// <summary>
        /// Advances the key/value enumerator j by ref. When a pair is available a becomes 1 * -21 +
        /// 83 = 62; once it is exhausted a becomes 83.
        /// </summary>
        private static void CallerFilePathAttributeByValArray(ref int a, ref int b
            , ref int c, Exception d, ref string e, ref object f, ref string g, ref string h
            , ref CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {
            a = (((j.MoveNext())? 1 : 0) * -21) + 83;
        }

        /// <summary>
        /// Tests whether the list l has any items without changing it.
        /// </summary>
        private static string ClassNameRealErrorObject
            (ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p
            , ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            // With items, (1 - 1) * -1 adds nothing and a is 276; with an empty list, (0 - 1) * -1
            // adds 1 and a is 277.
            a = ((((l.Count > 0? 1 : 0) - 1) * -1 *1) + 276);
            return default(string);
        }

        /// <summary>
        /// Appends u to t and moves index n forward through array m. For a two-element m, n going
        /// from 0 to 1 gives 1 * -6 + 287 = 281, and reaching 2 gives 287. Returns null.
        /// </summary>
        private static string SyncRootCurrencyWrapper(ref int a, ref int b, ref int c, Exception d
            , ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p
            , ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            t.Add(u);
            n++;
            a = (((n < m.Length)? 1 : 0) * -6) + 287;
            return default(string);
        }

        /// <summary>
        /// Checks whether v ends with a semicolon, keeping that one character in f as a char array.
        /// </summary>
        private static string UnicodeTokensDictionaryEnumeratorByKeys(ref int a, ref int b, ref int c, Exception d
        , ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e, ref object f, ref string g, ref HashSet<string> h, ref List<string> i, ref List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p
            , ref List<string>.Enumerator q, ref string r, ref List<string> s, ref List<string> t, ref string u, ref string v, ref string w, ref List<string> x, string y)
        {
            f = new char[]{';'};
            
            // A trailing semicolon gives a = 283 and anything else gives 284; a null v throws on
            // EndsWith.
            a = ((v.EndsWith(new string((char[])f)) ? 0 : 1) * 1) + 283;
            return default(string);
        }

        /// <summary>
        /// Sets b to 4 and c to 309 and changes nothing else.
        /// </summary>
        private static void getCompletionDecimalConstantAttribute(ref int a, ref int b, ref int c, Exception d, ref string e,
    ref Exception f, ref object g, ref bool h, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j
            , ref string k, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u
            , ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae
            , ref int af, ref string ag
            , ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al
            , ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq
            , ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au
            , ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay
            , ref string az, ref CancellationToken ba
            , ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
          
            b = 4;
            c = 309;

        }

        /// <summary>
        /// Advances the tuple enumerator ar by ref. When another pair is available a becomes 1 * -5
        /// + 383 = 378; at the end it becomes 383.
        /// </summary>
        private static void PrivateBinPathValuegetSecurityZone(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f
            , ref object g, ref bool h, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j
            , ref string k, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l
            , ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u
            , ref string v, ref int w, ref GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae
            , ref int af, ref string ag
            , ref string ah, ref string ai, ref string aj, ref ValueTuple<int, int> ak, ref string al
            , ref string am, ref XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq
            , ref IEnumerator<ValueTuple<string, string>> ar, ref ValueTuple<string, string> @as, ref string at, ref Exception au
            , ref ScriptOptions av, ref Script<object> aw, ref Compilation ax, ref IEnumerable<Diagnostic> ay
            , ref string az, ref CancellationToken ba
            , ref ScriptState<object> bb, ref MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
         

            a = (((ar.MoveNext())? 1 : 0) * -5) + 383;


        }


    }
}
