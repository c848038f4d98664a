/*
 * Holds small static helpers of the component, each doing one step of script handling: reading
 * script text, checking file extensions, collecting compiler diagnostics through reflection,
 * running a Roslyn script, walking parameter lists and splitting text into lists. Every helper
 * takes the caller's working variables by reference, starting with ref ints a, b and c, so
 * whatever one helper assigns stays visible to whichever helper runs next. Most helpers report
 * their outcome only by writing a numeric code into a, sometimes b or c, and often pick that code
 * from a yes-or-no test. Some helpers depend on earlier ones: the counter test on g expects g to
 * start at zero as set elsewhere, and the split helper resets o to zero before anything indexes n.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GhostWriter
{

    public sealed partial class CodeIDECSharpComponent : CodeIDEBaseComponent
    {
        /// <summary>
        /// Changes nothing but a, which becomes 261, and returns null; every other ref argument is
        /// left as the caller passed it.
        /// </summary>
        private static string GetMachineStoreForAssemblyBuiltinUsersSid(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        {
            a = 261;
            return null;
        }

        /// <summary>
        /// Writes 5 into b and 448 into c and leaves a untouched, so a keeps whatever value the
        /// caller had in it.
        /// </summary>
        private static void setAceFlagsbstrDescription(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref string f, ref string g, ref string i, ref string j, ref string k, ref string[] l, ref string m, ref string n, ref string o, ref System.Exception p, CodeIDECSharpComponent q)
        { b = 5; c = 448; }

        /// <summary>
        /// Calls the reflected method f on compilation i with no arguments and casts the result to
        /// a diagnostics sequence, so a null f throws, and a result of another type throws an
        /// invalid cast; b is reset to zero only after the call succeeds.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> primesFamily(ref int a, ref int b, ref int c, ref System.Type d, ref object e, ref System.Reflection.MethodInfo f, ref System.Reflection.MethodInfo g, Microsoft.CodeAnalysis.Compilation i)
        {
            var j = (System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic>)f.Invoke(i, null);
            b = 0;
            return j;
        }

        /// <summary>
        /// Clears the component's TraceLoggingTypeInfoCanTimeout field to null and zeroes b,
        /// leaving a and c unchanged.
        /// </summary>
        private static void RSAPKCSKeyExchangeDeformatterUnrestrictedIsolatedStorage(ref int a, ref int b, ref int c, CodeIDECSharpComponent d)
        { d.TraceLoggingTypeInfoCanTimeout = null; b = 0; }

        /// <summary>
        /// Runs script g with no globals and a default token, so the run cannot be cancelled;
        /// .Result blocks until it finishes and surfaces failures wrapped in an AggregateException.
        /// The return value is kept on the component, and a becomes 398 when it is non-null or 400
        /// when the script returned null.
        /// </summary>
        private static bool ScheduledConcurrentIsInputRedirected(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions f, ref Microsoft.CodeAnalysis.Scripting.Script<object> g, ref Microsoft.CodeAnalysis.Compilation i, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> j, ref string k, ref bool l, ref System.Threading.CancellationToken m, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> n, ref System.Reflection.MethodInfo o, CodeIDECSharpComponent p, GH_IO.Serialization.GH_IReader q)
        { m = default(System.Threading.CancellationToken); n = g.RunAsync(null, null, m).Result; p.StringReaderEnumCategoryInstances = n.ReturnValue; a = p.StringReaderEnumCategoryInstances != null ? 398 : 400; return default; }

        /// <summary>
        /// Resets both counters f and g to zero before setting a to 183, which the
        /// increment-and-compare helper on g relies on so that its walk starts at the first item.
        /// </summary>
        private static void OriginalIssuergetApproximateSize(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        { f = 0; g = 0; a = 183; }

        /// <summary>
        /// Stores in n the file location of the assembly that defines GH_Component, then sets a to
        /// 65 without checking the result.
        /// </summary>
        private static void CustomAttributeTypeActivityId(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        { n = typeof(Grasshopper.Kernel.GH_Component).Assembly.Location; a = 65; }

        /// <summary>
        /// Takes the extension of path k, which includes the leading dot (so "lib.dll" gives
        /// ".dll"), and checks it against set g with the set's own comparer; a is 415 on a match
        /// and 414 otherwise.
        /// </summary>
        private static bool CPlusPlusMDStreamVersion(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        { l = System.IO.Path.GetExtension(k); a = g.Contains(l) ? 415 : 414; return default; }

        /// <summary>
        /// Only assigns 329 to a; none of the many ref arguments are read or written.
        /// </summary>
        private static void IsContextOKFullyQualifiedName(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        { a = 329; }

        /// <summary>
        /// Tests whether class declaration p has at least one method declaration that passes the
        /// AddKeywordAnyScheme predicate; the answer goes to n, and a becomes 133 when it is true
        /// or 132 when it is false.
        /// </summary>
        private static bool NonEventAttributeLoad(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        { n = p.Members.OfType<Microsoft.CodeAnalysis.CSharp.Syntax.MethodDeclarationSyntax>().Any(VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.AsymmetricAlgorithmSecurityPermission.AddKeywordAnyScheme); a = n ? 133 : 132; return default; }

        /// <summary>
        /// Compares the direct base type of symbol r with symbol l using Roslyn's default symbol
        /// comparer, so only the immediate base counts, not types further up the chain; a is 124 on
        /// a match and 125 otherwise.
        /// </summary>
        private static bool getFileAssociationSectionPropertiesToSet(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        { a = Microsoft.CodeAnalysis.SymbolEqualityComparer.Default.Equals(r.BaseType, l) ? 124 : 125; return default; }

        /// <summary>
        /// Returns false and zeroes b without touching a or any other argument.
        /// </summary>
        private static bool StringSortStrongNameTokenFromPublicKey(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        { var o = false; b = 0; return o; }

        /// <summary>
        /// Compares the exact runtime type of input parameter number f with i, so a subclass of i
        /// still counts as different; a is 178 on a mismatch and 179 on a match, and an f outside
        /// the input list throws.
        /// </summary>
        private static void TokenElevationTypegetIsStopped(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        { a = r.Params.Input[f].GetType() != i ? 178 : 179; }

        /// <summary>
        /// Sets b to 4 and c to 116 and returns null, leaving a unchanged.
        /// </summary>
        private static System.Collections.Generic.List<string> KeyDataTypeRepresentsComType(ref int a, ref int b, ref int c, System.Exception d, ref System.Collections.Generic.List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        { b = 4; c = 116; return default; }

        /// <summary>
        /// Compares n with a string built from a zero-length char array, storing that array in f; a
        /// is 67 when they differ and 69 when they are equal.
        /// </summary>
        private static void setTargetTypeNameTimeSpanTypeInfo(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        { char[] u = new char[0]; f = u; a = n != new string(u) ? 67 : 69; }

        /// <summary>
        /// Asks the component whether ScriptFolderPathExist holds; a becomes 410 when it does and
        /// 409 when it does not.
        /// </summary>
        private static bool JitImmediateIsSoapActionValidForMethodBase(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref System.Collections.Generic.HashSet<string> g, ref GhostWriter.Properties.getFilterOffsetGetEventToken.getBlockSizeValueGetFactorySuppliedEvidence i, ref System.Collections.Generic.IEnumerator<string> j, ref string k, ref string l, ref bool m, CodeIDECSharpComponent n)
        { a = n.ScriptFolderPathExist() ? 410 : 409; return default; }

        /// <summary>
        /// Returns the component's CastclassRC value unchanged and zeroes b.
        /// </summary>
        private static string IDispatchImplAttributesetMonthNames(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        { string m = f.CastclassRC; b = 0; return m; }

        /// <summary>
        /// Appends the current string p to list l, duplicates included, then sets a to 256 and
        /// returns null.
        /// </summary>
        private static string XmlNsForClrTypeWithAssemblyOpCodeType(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        { l.Add(p); a = 256; return null; }

        /// <summary>
        /// Reads the component's ObjectNullCMSSECTIONIDENTRYPOINTSECTION flag; a is 47 when it is
        /// set and 46 when it is clear.
        /// </summary>
        private static void GregorianCalendarTypesSafeArraySubType(ref int a, ref int b, ref int c, ref object d, CodeIDECSharpComponent e)
        { a = e.ObjectNullCMSSECTIONIDENTRYPOINTSECTION ? 47 : 46; }

        /// <summary>
        /// Uses flag m alone to choose the code: 130 when true, 128 when false.
        /// </summary>
        private static bool ZeroFreeCoTaskMemAnsiLoadPolicyLevelFromString(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        { a = m ? 130 : 128; return default; }

        /// <summary>
        /// Because list enumerator k is a struct passed by reference, MoveNext advances the
        /// caller's own enumerator; working on a copy would restart the walk each time. a is 251
        /// while items remain and 267 once the list is exhausted, and changing the list during the
        /// walk makes MoveNext throw.
        /// </summary>
        private static string CODEBASELASTMODSetProfileRoot(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        { a = k.MoveNext() ? 251 : 267; return null; }

        /// <summary>
        /// Stores in n the file location of the assembly that defines CodeIDEScriptBase; a is 66
        /// when that location is non-null and 69 when it is null.
        /// </summary>
        private static void NumUTCTimeMarkNamedPermissionSets(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref object f, ref string g, ref string i, ref System.Threading.CancellationToken j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> k, ref System.Collections.Generic.KeyValuePair<string, string> l, ref string m, ref string n, ref string o, ref string p, CodeIDECSharpComponent q)
        { n = typeof(CodeIDEScriptBase).Assembly.Location; a = n != null ? 66 : 69; }

        /// <summary>
        /// Filters EnumInstallationReferencesSafeProvHandle twice with two different predicates,
        /// and ToList copies each result so d and e do not change if the source list later changes;
        /// a then becomes 170.
        /// </summary>
        private static void EnvironmentPermissionAccessgetClassName(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        { d = r.EnumInstallationReferencesSafeProvHandle.Where(VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.AsymmetricAlgorithmSecurityPermission.GenericReadBindReferenceToAssembly).ToList(); e = r.EnumInstallationReferencesSafeProvHandle.Where(VtableLayoutMaskBuiltinNetworkConfigurationOperatorsSid.AsymmetricAlgorithmSecurityPermission.NumPadEventProviderWriter).ToList(); a = 170; }

        /// <summary>
        /// Only checks whether enumerator n exists: a is 112 when it is non-null and 113 when it is
        /// null; the method returns null.
        /// </summary>
        private static List<string> FloorPm(ref int a, ref int b, ref int c, System.Exception d, ref List<string> e, ref object f, ref System.Threading.CancellationToken g, ref System.Xml.Linq.XDocument i, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, string>> j, ref System.Collections.Generic.KeyValuePair<string, string> k, ref string l, ref string m, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> n, ref System.ValueTuple<string, string> o, ref string p, ref System.Exception q, string r, CodeIDECSharpComponent s)
        { a = n != null ? 112 : 113; return default; }

        private static void ResourceSetReleaseSharedStringMaker(ref int a, ref int b, ref int c, System.Exception d, ref string e, ref System.Exception f, ref object g, ref bool i, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> j, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> k, ref string l, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped>.Enumerator m, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped n, ref GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped o, ref string p, ref int q, ref string r, ref string s, ref string t, ref string u, ref string v, ref string w, ref int x, ref Grasshopper.Kernel.GH_ParamAccess y, ref string z, ref int aa, ref string ab, ref int ac, ref List<string> ad, ref List<string> ae, ref string[] af, ref int ag, ref string ah, ref string ai, ref string aj, ref string ak, ref System.ValueTuple<int, int> al, ref string am, ref string an, ref System.Xml.Linq.XDocument ao, ref System.Collections.Generic.IEnumerator<string> ap, ref string aq, ref string ar, ref System.Collections.Generic.IEnumerator<System.ValueTuple<string, string>> @as, ref System.ValueTuple<string, string> at, ref string au, ref System.Exception av, ref Microsoft.CodeAnalysis.Scripting.ScriptOptions aw, ref Microsoft.CodeAnalysis.Scripting.Script<object> ax, ref Microsoft.CodeAnalysis.Compilation ay, ref System.Collections.Generic.IEnumerable<Microsoft.CodeAnalysis.Diagnostic> az, ref string ba, ref System.Threading.CancellationToken bb, ref Microsoft.CodeAnalysis.Scripting.ScriptState<object> bc, ref System.Reflection.MethodInfo bd, ref System.Exception be, CodeIDECSharpComponent bf)
        { a = @as != null ? 374 : 375; }

        /// <summary>
        /// Sets a to 132 unconditionally and returns false, without looking at any argument.
        /// </summary>
        private static bool getDetailThreeLetterWindowsLanguageName(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref System.Threading.CancellationToken f, ref Microsoft.CodeAnalysis.SyntaxTree g, ref Microsoft.CodeAnalysis.SyntaxNode i, ref Microsoft.CodeAnalysis.MetadataReferenceProperties j, ref Microsoft.CodeAnalysis.SemanticModel k, ref Microsoft.CodeAnalysis.INamedTypeSymbol l, ref bool m, ref bool n, ref System.Collections.Generic.List<Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax>.Enumerator o, ref Microsoft.CodeAnalysis.CSharp.Syntax.ClassDeclarationSyntax p, ref Microsoft.CodeAnalysis.INamedTypeSymbol q, ref Microsoft.CodeAnalysis.INamedTypeSymbol r, ref bool s, ref System.Exception t, ref string u, string v)
        { a = 132; return default; }

        /// <summary>
        /// Keeps the index i within EnumInstallationReferencesSafeProvHandle: a is 203 while i is
        /// below its count and 215 once i reaches it, so an empty list gives 215 straight away.
        /// </summary>
        private static void getRequestedPermissionsMemberTypes(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        { a = i < ac.EnumInstallationReferencesSafeProvHandle.Count ? 203 : 215; }

        /// <summary>
        /// Increments g first and then compares it with the count; with three items, g going from 1
        /// to 2 gives 175, and g going from 2 to 3 gives 184, which ends the walk before index 3
        /// would be out of range.
        /// </summary>
        private static void GetComSlotForMethodInfoCdfIdentity(ref int a, ref int b, ref int c, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> d, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> e, ref int f, ref int g, ref System.Type i, ref Grasshopper.Kernel.IGH_Param j, ref object k, ref Grasshopper.Kernel.IGH_Param l, ref int m, ref int n, ref System.Type o, ref Grasshopper.Kernel.IGH_Param p, ref Grasshopper.Kernel.IGH_Param q, CodeIDECSharpComponent r)
        { g++; a = g < r.EnumInstallationReferencesSafeProvHandle.Count ? 175 : 184; }

        /// <summary>
        /// Splits g on two separators built from the char arrays, keeping empty pieces because of
        /// StringSplitOptions.None, so two separators in a row yield an empty entry. The pieces go
        /// into n with index o reset to zero, t and u get fresh empty lists so earlier contents are
        /// dropped, and a becomes 275.
        /// </summary>
        private static string REQUIREDHasSameLocalValues(ref int a, ref int b, ref int c, System.Exception d, ref CodeIDECSharpComponent.getLengthInTextElementsGetOrAdd e, ref object f, ref string g, ref System.Collections.Generic.HashSet<string> i, ref System.Collections.Generic.List<string> j, ref System.Collections.Generic.List<string>.Enumerator k, ref System.Collections.Generic.List<string> l, ref System.Collections.Generic.List<string> m, ref string[] n, ref int o, ref string p, ref string q, ref System.Collections.Generic.List<string>.Enumerator r, ref string s, ref System.Collections.Generic.List<string> t, ref System.Collections.Generic.List<string> u, ref string v, ref string w, ref string x, ref System.Collections.Generic.List<string> y, string z)
        { var ak = new char[] { (char)(233u ^ 228u), (char)(148u ^ 158u) }; var an = new char[] { (char)(143u ^ 133u) }; f = an; var aa = g.Split(new string[] { new string(ak), new string(an) }, StringSplitOptions.None); t = new List<string>(); u = new List<string>(); n = aa; o = 0; a = 275; return null; }

        /// <summary>
        /// Advances both x and y by one but bounds only x by w.Count; a is 222 while x stays below
        /// the count and 230 once it reaches it, and y is never range-checked here.
        /// </summary>
        private static void getSourceExceptionNextSpinWillYield(ref int a, ref int b, ref int c, System.Exception d, ref object e, ref object[] f, ref object[] g, ref int i, ref int j, ref object k, ref System.Type l, ref object m, ref System.Reflection.MethodInfo n, ref object[] o, ref System.Reflection.MethodInfo p, ref object q, ref System.Type r, ref object s, ref System.Reflection.MethodInfo t, ref object[] u, ref object[] v, ref System.Collections.Generic.List<GhostWriter.Properties.iTrimToSize.LogSwitchObjectWithMapTyped> w, ref int x, ref int y, ref Grasshopper.Kernel.GH_ParamAccess z, ref System.Reflection.TargetInvocationException aa, ref System.Exception ab, CodeIDECSharpComponent ac, Grasshopper.Kernel.IGH_DataAccess ad)
        { x++; y++; a = x < w.Count ? 222 : 230; }

        /// <summary>
        /// Reads CastclassRC and compares it with a string built from a zero-length char array,
        /// which is also stored in d; a is 7 when they differ and 8 when they are equal, and the
        /// method always returns null rather than the value it read.
        /// </summary>
        private static string EuropeanNumberRuntimeVersion(ref int a, ref int b, ref int c, ref object d, ref string e, CodeIDECSharpComponent f)
        { string k = f.CastclassRC; char[] l = new char[0]; d = l; a = k != new string(l) ? 7 : 8; return null; }
    }
}
