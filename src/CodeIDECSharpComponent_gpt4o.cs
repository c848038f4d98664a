/*
 * Holds part of a Grasshopper component that hosts C# scripts, as a set of static step helpers
 * that take the component and all working variables by reference. Most helpers do one small action
 * or test, then write the number of the next step into a, so a caller that dispatches on a drives
 * the whole process. Branches are encoded by turning a bool into 0 or 1 and scaling it into that
 * number. Several helpers instead set b to 0 and return a real value. The steps cover parameter
 * access kinds, assembly paths, Roslyn syntax and type checks, writing outputs to Grasshopper, and
 * serialization through the base Read and Write.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace GhostWriter
{
    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Chooses the next step from the access kind of the parameter at index p in list i; p must
        /// be a valid index into i, or the list indexer throws.
        /// </summary>
        private static void EuropeanNumberSeparatorcbSizeInstance(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref System.Xml.Linq.XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // Maps a list parameter to 324 and any other access kind to 327: list gives (1 - 1) *
            // -1 * 3 + 324 = 324, and non-list gives (0 - 1) * -1 * 3 + 324 = 327.
            int bf = ((i[p].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 3 + 324;
            a = bf;
        }
        /// <summary>
        /// Tests whether the component's VarpushThreadTransferSendObj string is empty and branches
        /// on the result; the returned string is always default, so callers use only a and d.
        /// </summary>
        private static string ApplicationTrustManagerWindowsRuntime(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        {
            string var = f.VarpushThreadTransferSendObj;
            // The zero-length char array is kept in d and also turned into the empty string for
            // the comparison below.
            char[] j = new char[0];
            object g = j;
            d = g;
            // Equality here is string value equality, so an empty value gives 1 * 1 + 9 = 10 and
            // any other value, null included, gives 9.
            int h = (var == new string(j) ? 1 : 0) * 1 + 9;
            a = h;
            string i = default;
            return i;
        }
        /// <summary>
        /// One pass of a loop over the string array ae, with af as the running index and ad as the
        /// list that collects each item.
        /// </summary>
        private static void TicksPerMillisecondCanResume(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref System.Xml.Linq.XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            // ag is the current item, set by an earlier step; it is added before the index moves,
            // so the item at the old af is never skipped.
            ad.Add(ag);
            int bf = af + 1;
            af = bf;
            // While items remain the loop continues at 361 - 7 = 354; once af reaches ae.Length,
            // for example af = 3 with a three-item array, it leaves at 361.
            int bg = (af < ae.Length ? 1 : 0) * -7 + 361;
            a = bg;
        }
        /// <summary>
        /// Starts enumerating list k and hands the enumerator to the caller through q; the returned
        /// string is always default.
        /// </summary>
        private static string InitialCountFormatter(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        {
            // List<string>.Enumerator is a struct, so the value stored in q is its own copy, and
            // later MoveNext calls must be made on q, not on z.
            System.Collections.Generic.List<string>.Enumerator z = k.GetEnumerator();
            q = z;
            a = 270;
            string aa = default;
            return aa;
        }
        /// <summary>
        /// Does no work apart from routing to step 277, and returns default.
        /// </summary>
        private static string IsMethodOverloadedTailStream(ref int a, ref int b, ref int c, Exception d, ref CodeIDECSharpComponent.getIsConsoleEnabledLockCookie e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> h, ref System.Collections.Generic.List<string> i, ref System.Collections.Generic.List<string>.Enumerator j, ref List<string> k, ref List<string> l, ref string[] m, ref int n, ref string o, ref string p, ref System.Collections.Generic.List<string>.Enumerator q, ref string r, ref System.Collections.Generic.List<string> s, ref System.Collections.Generic.List<string> t, ref string u, ref string v, ref string w, ref System.Collections.Generic.List<string> x, string y)
        {
            a = 277;
            string z = default;
            return z;
        }
        /// <summary>
        /// Branches on whether a Type was supplied: non-null e gives 1 * 1 + 243 = 244, null gives
        /// 243. The returned bool is always default, so only a matters.
        /// </summary>
        private static bool ScheduledTasksCancelFullGCNotification(ref int a, ref int b, ref int c, ref System.Reflection.MethodInfo d, Type e, string f)
        {
            int g = (e != null ? 1 : 0) * 1 + 243;
            a = g;
            bool h = default;
            return h;
        }
        /// <summary>
        /// Sets the component's description text from CgtReturnType, using a cast to
        /// GH_InstanceDescription to reach the Description property, then moves on to step 183 and
        /// returns a default list.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> SetActivityIdIChannelInfo(ref int a, ref int b, ref int c, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            ((Grasshopper.Kernel.GH_InstanceDescription)ad).Description = ad.CgtReturnType;
            a = 183;
            System.Collections.Generic.List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ae = default;
            return ae;
        }
        /// <summary>
        /// Branches on whether the file at path n exists: 39 when it does, 38 when it does not.
        /// </summary>
        private static void StoreAssemblyFileEnumerationremoveDomainUnload(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref System.Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            // File.Exists returns false, not an exception, for a null, empty or invalid path, so
            // such inputs take the 38 branch.
            int ai = (System.IO.File.Exists(n) ? 1 : 0) * 1 + 38;
            a = ai;
        }
        /// <summary>
        /// Stores the location of the assembly that defines Rhino.Geometry.Curve in m, then
        /// continues at step 77.
        /// </summary>
        private static void getMemberAccessMin(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref string g, ref string h, ref System.Threading.CancellationToken i, ref IEnumerator<KeyValuePair<string, string>> j, ref KeyValuePair<string, string> k, ref string l, ref string m, ref string n, ref string o, CodeIDECSharpComponent p)
        {
            string q = typeof(Rhino.Geometry.Curve).Assembly.Location;
            m = q;
            a = 77;
        }
        /// <summary>
        /// Branches on the component's AppendLinePointer flag: true gives 56, false gives 55.
        /// </summary>
        private static void IncrementReferenceCountNotYetChecked(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            int f = (e.AppendLinePointer ? 1 : 0) * 1 + 55;
            a = f;
        }
        /// <summary>
        /// Only routes to step 406 and returns default; none of its by-reference arguments change.
        /// </summary>
        private static bool VTHRESULTIsSurrogatePair(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            a = 406;
            bool q = default;
            return q;
        }
        /// <summary>
        /// Gets the script folder path from the component, keeps it in e for later steps, and
        /// branches on whether that directory exists.
        /// </summary>
        private static bool ConvertWindowsBuiltInRole(ref int a, ref int b, ref int c, Exception d, ref string e, ref string f, ref string g, ref bool h, ref string i, ref object j, CodeIDECSharpComponent k, string l)
        {
            string m = k.GetScriptFolderPath();
            e = m;
            // An existing folder gives 1 * 1 + 13 = 14 and a missing one 13; Directory.Exists
            // returns false for a null path, so no exception is raised here.
            int n = (System.IO.Directory.Exists(e) ? 1 : 0) * 1 + 13;
            a = n;
            bool o = default;
            return o;
        }
        /// <summary>
        /// Handles a parameter whose declared type is a generic named type treated as list input:
        /// the element type becomes its first type argument, and access is set to list.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> getInArgCountAsyncCausalityOperation(ref int a, ref int b, ref int c, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> ae = x.TypeArguments;
            y = ae;
            // Reads the first type argument, so x must have at least one; an empty TypeArguments
            // array makes the ImmutableArray indexer throw.
            Microsoft.CodeAnalysis.ITypeSymbol af = y[0];
            v = af;
            Grasshopper.Kernel.GH_ParamAccess ag = Grasshopper.Kernel.GH_ParamAccess.list;
            w = ag;
            a = 175;
            System.Collections.Generic.List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ah = default;
            return ah;
        }
        /// <summary>
        /// Tree counterpart of the helper above: the element type again comes from the first type
        /// argument, but access is set to tree. Both continue at step 175, so the shared next step
        /// sees only v and w as different.
        /// </summary>
        private static List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> CurrentSizeFUNCFLAGFRESTRICTED(ref int a, ref int b, ref int c, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> d, ref string e, ref string[] f, ref object g, ref System.Threading.CancellationToken h, ref Microsoft.CodeAnalysis.SyntaxTree i, ref Microsoft.CodeAnalysis.SyntaxNode j, ref Microsoft.CodeAnalysis.MetadataReferenceProperties k, ref Microsoft.CodeAnalysis.SemanticModel l, ref Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax m, ref System.Collections.Generic.Dictionary<string, string> n, ref string o, ref System.Xml.Linq.XDocument p, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax> q, ref Microsoft.CodeAnalysis.SeparatedSyntaxList<Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax>.Enumerator r, ref Microsoft.CodeAnalysis.CSharp.Syntax.ParameterSyntax s, ref Microsoft.CodeAnalysis.SyntaxToken t, ref string u, ref Microsoft.CodeAnalysis.ITypeSymbol v, ref Grasshopper.Kernel.GH_ParamAccess w, ref Microsoft.CodeAnalysis.INamedTypeSymbol x, ref System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> y, ref bool z, ref string aa, ref bool ab, ref bool ac, CodeIDECSharpComponent ad)
        {
            System.Collections.Immutable.ImmutableArray<Microsoft.CodeAnalysis.ITypeSymbol> ae = x.TypeArguments;
            y = ae;
            Microsoft.CodeAnalysis.ITypeSymbol af = y[0];
            v = af;
            Grasshopper.Kernel.GH_ParamAccess ag = Grasshopper.Kernel.GH_ParamAccess.tree;
            w = ag;
            a = 175;
            System.Collections.Generic.List<GhostWriter.getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> ah = default;
            return ah;
        }
        /// <summary>
        /// Copies the script instance's ClippingBox into e and reports success through b = 0 and a
        /// true result.
        /// </summary>
        private static bool fVersionedgetScheme(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, ref Rhino.Geometry.BoundingBox e, CodeIDECSharpComponent f)
        {
            e = d.ClippingBox;
            bool g = true;
            b = 0;
            return g;
        }
        /// <summary>
        /// Serializes the component through the base class Write and returns its result; the
        /// instance wrapper below is needed because a static method cannot call base members
        /// itself.
        /// </summary>
        private static bool getUnderlyingSystemTypePrelinkAll(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            bool g = e.WriteThroughBase(f);
            b = 0;
            return g;
        }
        /// <summary>
        /// Gives the static helper access to the base Write that the component inherits; calling
        /// Write on the component instead would reach any override of it.
        /// </summary>
        private bool WriteThroughBase(GH_IO.Serialization.GH_IWriter writer)
        {
            return base.Write(writer);
        }
        /// <summary>
        /// Branches on NativeStackRegisterCustomFormatClass: null or empty gives 417 and any other
        /// value gives 418. The returned bool is always default.
        /// </summary>
        private static bool IsImportUIPermissionWindow(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e, GH_IO.Serialization.GH_IWriter f)
        {
            int g = (string.IsNullOrEmpty(e.NativeStackRegisterCustomFormatClass) ? 0 : 1) * 1 + 417;
            a = g;
            bool h = default;
            return h;
        }
        /// <summary>
        /// Calls IetfLanguageTagICloneable with g and receives its out value in h; true gives 440
        /// and false gives 439.
        /// </summary>
        private static void ISoapMessagegetLanguageVendor(ref int a, ref int b, ref int c, Exception d, ref object e, ref string f, ref string g, ref string h, ref string i, ref Exception j, CodeIDECSharpComponent k)
        {
            int l = (k.IetfLanguageTagICloneable(g, out h) ? 1 : 0) * 1 + 439;
            a = l;
        }
        /// <summary>
        /// Returns tertiary exposure, which sets where Grasshopper lists the component in its
        /// toolbar, with b = 0 to report a finished result.
        /// </summary>
        private static Grasshopper.Kernel.GH_Exposure InlineRNoBuffering(ref int a, ref int b, ref int c)
        {
            Grasshopper.Kernel.GH_Exposure d = Grasshopper.Kernel.GH_Exposure.tertiary;
            b = 0;
            return d;
        }
        /// <summary>
        /// Checks whether the class declaration o has any method member matching the predicate
        /// GrantedSetSerialNumber, and branches on the answer.
        /// </summary>
        private static bool VARFLAGFRESTRICTEDsetClaimsPrincipalSelector(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            // OfType keeps only method declarations among the class members, so fields, properties
            // and nested types never reach the predicate; a class with no methods yields false.
            bool v = System.Linq.Enumerable.Any<Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax>(System.Linq.Enumerable.OfType<Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax>(o.Members), CodeIDECSharpComponent.ISymbolWriterCurrentDomain.SetAccessPublicOnly.GrantedSetSerialNumber);

            m = v;
            // A match gives 148 and no match gives 147; m keeps the answer for later steps.
            int w = (m ? 1 : 0) * 1 + 147;
            a = w;
            bool x = default;
            return x;
        }
        /// <summary>
        /// Collects the file locations of the assemblies that define Curve, GH_Component,
        /// GH_ISerializable and CodeIDEScriptBase into t, u, v and w, fetches x from
        /// getMillisecondsHidden, and branches on whether w is empty.
        /// </summary>
        private static void RequireSecObjectCurrentIntoBuffer(ref int a, ref int b, ref int c, ref object d, ref string e, ref string f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref string n, ref string o, ref string p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref string x, ref string y, ref string z, ref Guid aa, ref string ab, ref string ac, ref string ad, ref string ae, string af, string ag, CodeIDECSharpComponent ah)
        {
            string ai = typeof(Rhino.Geometry.Curve).Assembly.Location;
            t = ai;
            string aj = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location;
            u = aj;
            string ak = typeof(GH_IO.GH_ISerializable).Assembly.Location;
            v = ak;
            string al = typeof(CodeIDEScriptBase).Assembly.Location;
            w = al;
            string am = getMillisecondsHidden();
            x = am;
            string ap = w;
            // The zero-length char array goes into d and also serves as the empty string for the
            // comparison below.
            char[] aq = new char[0];
            object an = aq;
            d = an;
            // An empty location for the CodeIDEScriptBase assembly gives 1 * 3 + 32 = 35, and a
            // non-empty one gives 32.
            int ao = (ap == new string(aq) ? 1 : 0) * 3 + 32;
            a = ao;
        }
        /// <summary>
        /// Loop test over list j with z as the index: z &lt; j.Count gives 345 - 2 = 343 and
        /// continues, and z at or past the count gives 345.
        /// </summary>
        private static void LCIDConversionAttributeInsertLineBreaks(ref int a, ref int b, ref int c, Exception d, ref string e, ref Exception f, ref object g, ref bool h, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> i, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> j, ref string k, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference>.Enumerator l, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference m, ref getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference n, ref string o, ref int p, ref string q, ref string r, ref string s, ref string t, ref string u, ref string v, ref int w, ref Grasshopper.Kernel.GH_ParamAccess x, ref string y, ref int z, ref string aa, ref int ab, ref List<string> ac, ref List<string> ad, ref string[] ae, ref int af, ref string ag, ref string ah, ref string ai, ref string aj, ref (int, int) ak, ref string al, ref string am, ref System.Xml.Linq.XDocument an, ref IEnumerator<string> ao, ref string ap, ref string aq, ref IEnumerator<(string, string)> ar, ref (string, string) @as, ref string at, ref Exception au, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions av, ref Microsoft.CodeAnalysis.Scripting.Script<object> aw, ref Microsoft.CodeAnalysis.Compilation ax, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> ay, ref string az, ref System.Threading.CancellationToken ba, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bb, ref System.Reflection.MethodInfo bc, ref Exception bd, CodeIDECSharpComponent be)
        {
            int bf = (z < j.Count ? 1 : 0) * -2 + 345;
            a = bf;
        }
        /// <summary>
        /// Moves q one level up its base-type chain and branches on whether a base type exists.
        /// </summary>
        private static bool DefinePInvokeMethodgetSalt(ref int a, ref int b, ref int c, Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode h, ref Microsoft.CodeAnalysis.MetadataReferenceProperties i, ref Microsoft.CodeAnalysis.SemanticModel j, ref Microsoft.CodeAnalysis.INamedTypeSymbol k, ref bool l, ref bool m, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator n, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax o, ref Microsoft.CodeAnalysis.INamedTypeSymbol p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref bool r, ref Exception s, ref string t, string u)
        {
            Microsoft.CodeAnalysis.INamedTypeSymbol v = q.BaseType;
            q = v;
            // A non-null base type gives 1 * -5 + 142 = 137, so the walk goes on; null means the
            // top of the chain and gives 142.
            int w = (q == null ? 0 : 1) * -5 + 142;
            a = w;
            bool x = default;
            return x;
        }
        /// <summary>
        /// Loads the def_AGENTS resource bytes as UTF-8 text, trims surrounding whitespace, and
        /// returns it with b = 0.
        /// </summary>
        private static string LookForThreadsetExceptionType(ref int a, ref int b, ref int c)
        {
            string d = System.Text.Encoding.UTF8.GetString(GhostWriter.Properties.Resources.def_AGENTS).Trim();
            b = 0;
            return d;
        }
        /// <summary>
        /// Returns false with b = 0, so no action is taken for this preview call.
        /// </summary>
        private static bool ResourceManagerLookupStartedgetAlgorithmType(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            bool g = false;
            b = 0;
            return g;
        }
        private static List<string> UseLegacyPathHandlingCategory(ref int a, ref int b, ref int c, Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument h, ref IEnumerator<KeyValuePair<string, string>> i, ref KeyValuePair<string, string> j, ref string k, ref string l, ref IEnumerator<(string, string)> m, ref (string, string) n, ref string o, ref Exception p, string q, CodeIDECSharpComponent r)
        {
            string s = typeof(Rhino.Geometry.Curve).Assembly.Location;
            k = s;
            a = 106;
            List<string> t = default;
            return t;
        }
        /// <summary>
        /// Sets b to 1, unlike the helpers that finish with b = 0, and returns default without
        /// changing a.
        /// </summary>
        private static bool setChannelDataLegalBlockSizes(ref int a, ref int b, ref int c, Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.WindowsDeviceGroupTypeLibVersionAttribute.getFailedAssemblyInfoPI h, ref IEnumerator<string> i, ref string j, ref string k, ref bool l, CodeIDECSharpComponent m)
        {
            b = 1;
            bool n = default;
            return n;
        }
        /// <summary>
        /// Writes one list output: slot x of the results array f is sent to output x.
        /// </summary>
        private static void SynchronousAsyncResultSafeLocalAllocHandle(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            // The slot must be null or implement IEnumerable, or the cast throws
            // InvalidCastException; x must also be a valid index into f.
            ac.SetDataList(x, (System.Collections.IEnumerable)f[x]);
            a = 214;
        }
        /// <summary>
        /// Branches on the access kind of parameter h in the component's
        /// getDirectorySectionDangerousGetHandle list: list access gives 195 and any other kind
        /// gives 196.
        /// </summary>
        private static void getOSXgetDirectory(ref int a, ref int b, ref int c, Exception d, ref object e, ref object[] f, ref object[] g, ref int h, ref int i, ref object j, ref Type k, ref object l, ref System.Reflection.MethodInfo m, ref object[] n, ref System.Reflection.MethodInfo o, ref object p, ref Type q, ref object r, ref System.Reflection.MethodInfo s, ref object[] t, ref object[] u, ref List<getRemotingIdentityIDGuidsetPercentGroupSizes.CompatibilitySwitchesDoesTextualDefinitionMatchTextualReference> v, ref int w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref System.Reflection.TargetInvocationException z, ref Exception aa, CodeIDECSharpComponent ab, Grasshopper.Kernel.IGH_DataAccess ac)
        {
            // The same pattern as the step-324 helper: (1 - 1) * -1 * 1 + 195 = 195 for list, and
            // (0 - 1) * -1 * 1 + 195 = 196 otherwise.
            int ad = ((ab.getDirectorySectionDangerousGetHandle[h].Access == Grasshopper.Kernel.GH_ParamAccess.list ? 1 : 0) + -1) * -1 * 1 + 195;
            a = ad;
        }
        /// <summary>
        /// Branches on whether BoolInvokeTypeInfo has any entries: a count above zero gives 54, and
        /// an empty collection gives (0 - 1) * -1 * 2 + 54 = 56.
        /// </summary>
        private static void TypeNameConverterTimeZoneUtc(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        {
            int f = ((e.BoolInvokeTypeInfo.Count > 0 ? 1 : 0) + -1) * -1 * 2 + 54;
            a = f;
        }
        /// <summary>
        /// Restores state while reading: passes the stored code text j to RuntimeModuleputCodebase,
        /// clears three cached fields, then runs the base Read and keeps its result in k.
        /// </summary>
        private static bool EventWaitHandleAccessRuleIsInitOnly(ref int a, ref int b, ref int c, Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation h, ref IEnumerable<Microsoft.CodeAnalysis.Diagnostic> i, ref string j, ref bool k, ref System.Threading.CancellationToken l, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> m, ref System.Reflection.MethodInfo n, CodeIDECSharpComponent o, GH_IO.Serialization.GH_IReader p)
        {
            o.RuntimeModuleputCodebase(j);
            // The cached values are cleared before the base Read, so nothing built from earlier
            // code stays in place after new code is loaded.
            o.getMonitoringTotalProcessorTimeGetMethodBase = null;
            o.ScriptCode = null;
            o.TypeCodeNotInitialized = null;
            bool q = o.ReadThroughBase(p);
            k = q;
            // Sets both b and c here, 4 and 414, where most helpers set only a; the returned bool
            // is always default, and the read result travels through k.
            b = 4;
            c = 414;
            bool r = default;
            return r;
        }
        /// <summary>
        /// Gives the static helper access to the base Read, in the same way WriteThroughBase does
        /// for Write.
        /// </summary>
        private bool ReadThroughBase(GH_IO.Serialization.GH_IReader reader)
        {
            return base.Read(reader);
        }
        /// <summary>
        /// Passes the preview arguments to the script instance so it draws its viewport meshes,
        /// then reports success with b = 0 and true.
        /// </summary>
        private static bool setProviderNameSkip(ref int a, ref int b, ref int c, ref CodeIDEScriptBase d, CodeIDECSharpComponent e, Grasshopper.Kernel.IGH_PreviewArgs f)
        {
            d.DrawViewportMeshes(f);
            bool g = true;
            b = 0;
            return g;
        }
    }
}
